/*
 * Connects an options panel to a sample's WebFishEye control. OnLoad copies the glowing settings
 * of the control and of its first button into radio buttons and sliders, OnApply writes the edited
 * values back, and OnReset restores fixed defaults. All three methods get the control through
 * ISample.GetMainControlObject and always treat Buttons[0] as the individual button. Global
 * settings go on the WebFishEye itself and individual ones on that button. OnApply and OnReset
 * each end with RefreshUIElement, and OnApply returns success as a bool, showing a browser alert
 * instead of throwing when a write inside its try block fails.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media;

namespace Sirius2.WebFishEye
{
    using NorroRa.Silverlight.WebAqua;

    public partial class VisualEffectGlowing_Options : UserControl, Classes.ISampleOptions
    {
        public VisualEffectGlowing_Options()
        {
            InitializeComponent();
        }

        public bool OnApply(Classes.ISample sample)
        {
            WebFishEye webFishEye;
            WebFishEyeButton webFishEyeButton;
            bool Result;

            // The cast and the Buttons[0] lookup sit outside the try block. A main object that is
            // not a WebFishEye, or one with no buttons, therefore throws to the caller instead of
            // raising the alert.
            webFishEye = sample.GetMainControlObject() as WebFishEye;
            webFishEyeButton = webFishEye.Buttons[0];
            try
            {
                // IsChecked is a nullable bool, and .Value throws InvalidOperationException on
                // null, which the catch turns into the alert. If neither radio is checked, the
                // global enabled flag keeps its current value.
                if (rdoGlobalYes.IsChecked.Value)
                {
                    webFishEye.GlowingEffectEnabled = WebFishEyeBooleanValue.True;
                } 
                else if (rdoGlobalNo.IsChecked.Value)
                {
                    webFishEye.GlowingEffectEnabled = WebFishEyeBooleanValue.False;
                }
                webFishEye.GlowingEffectRadius = sldGlobalRadius.Value;
                // Each slider double is cast to a byte per channel, and any fraction is truncated.
                // For example, sliders A=255, R=127.8, G=0, B=64 give Color.FromArgb(255, 127, 0,
                // 64).
                webFishEye.GlowingEffectOuterColor = Color.FromArgb((byte)sldGlobalOuterAlpha.Value, (byte)sldGlobalOuterRed.Value, (byte)sldGlobalOuterGreen.Value, (byte)sldGlobalOuterBlue.Value);
                webFishEye.GlowingEffectInnerColor = Color.FromArgb((byte)sldGlobalInnerAlpha.Value, (byte)sldGlobalInnerRed.Value, (byte)sldGlobalInnerGreen.Value, (byte)sldGlobalInnerBlue.Value);
                // There is a three-way choice for the button: Empty, True or False. If none is
                // checked, the button's current setting stays.
                if (rdoIndividualDefaultEnable.IsChecked.Value)
                {
                    webFishEyeButton.GlowingEffectEnabled = WebFishEyeBooleanValue.Empty;
                }
                else if (rdoIndividualYes.IsChecked.Value)
                {
                    webFishEyeButton.GlowingEffectEnabled = WebFishEyeBooleanValue.True;
                } 
                else if (rdoIndividualNo.IsChecked.Value)
                {
                    webFishEyeButton.GlowingEffectEnabled = WebFishEyeBooleanValue.False;
                }
                // The radius has no guard and is always copied, including a value of -1.
                webFishEyeButton.GlowingEffectRadius = sldIndividualRadius.Value;
                // A color is written only when all four of its channel sliders are above -1. If
                // any one of them sits at -1, the button keeps its current color.
                if (sldIndividualOuterAlpha.Value > -1 && sldIndividualOuterBlue.Value > -1 && sldIndividualOuterGreen.Value > -1 && sldIndividualOuterRed.Value > -1)
                {
                    webFishEyeButton.GlowingEffectOuterColor = Color.FromArgb((byte)sldIndividualOuterAlpha.Value, (byte)sldIndividualOuterRed.Value, (byte)sldIndividualOuterGreen.Value, (byte)sldIndividualOuterBlue.Value);
                }
                if (sldIndividualInnerAlpha.Value > -1 && sldIndividualInnerBlue.Value > -1 && sldIndividualInnerGreen.Value > -1 && sldIndividualInnerRed.Value > -1)
                {
                    webFishEyeButton.GlowingEffectInnerColor = Color.FromArgb((byte)sldIndividualInnerAlpha.Value, (byte)sldIndividualInnerRed.Value, (byte)sldIndividualInnerGreen.Value, (byte)sldIndividualInnerBlue.Value);
                }

                // A single refresh runs after every property has been assigned.
                webFishEye.RefreshUIElement();

                Result = true;
            }
            catch (Exception ex)
            {
                System.Windows.Browser.HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\nPlease review your input and ensure that the values are valid.\n\nError details:\n" + ex.ToString()); 
                // Returning false tells the caller the apply failed. Properties set before the
                // exception keep their new values.
                Result = false;
            }

            return Result;
        }

        /// <summary>
        /// Works in the opposite direction from OnApply, reading the current values into the panel.
        /// A global enabled value other than True or False matches no case and leaves both global
        /// radios as they were.
        /// </summary>
        public void OnLoad(Classes.ISample sample)
        {
            WebFishEye webFishEye;
            WebFishEyeButton webFishEyeButton;

            webFishEye = sample.GetMainControlObject() as WebFishEye;
            webFishEyeButton = webFishEye.Buttons[0];
            switch (webFishEye.GlowingEffectEnabled)
            {
                case WebFishEyeBooleanValue.True:
                    rdoGlobalYes.IsChecked = true;
                    break;
                
                case WebFishEyeBooleanValue.False:
                    rdoGlobalNo.IsChecked = true;
                    break;
            }
            sldGlobalRadius.Value = webFishEye.GlowingEffectRadius;
            // Channels go straight into the sliders as 0–255 values, so an unedited OnApply
            // rebuilds the same color.
            sldGlobalOuterAlpha.Value = webFishEye.GlowingEffectOuterColor.A;
            sldGlobalOuterBlue.Value = webFishEye.GlowingEffectOuterColor.B;
            sldGlobalOuterGreen.Value = webFishEye.GlowingEffectOuterColor.G;
            sldGlobalOuterRed.Value = webFishEye.GlowingEffectOuterColor.R;
            sldGlobalInnerAlpha.Value = webFishEye.GlowingEffectInnerColor.A;
            sldGlobalInnerBlue.Value = webFishEye.GlowingEffectInnerColor.B;
            sldGlobalInnerGreen.Value = webFishEye.GlowingEffectInnerColor.G;
            sldGlobalInnerRed.Value = webFishEye.GlowingEffectInnerColor.R;
            switch (webFishEyeButton.GlowingEffectEnabled)
            {
                case WebFishEyeBooleanValue.Empty:
                    rdoIndividualDefaultEnable.IsChecked = true;
                    break;

                case WebFishEyeBooleanValue.True:
                    rdoIndividualYes.IsChecked = true;
                    break;

                case WebFishEyeBooleanValue.False:
                    rdoIndividualNo.IsChecked = true;
                    break;
            }
            sldIndividualRadius.Value = webFishEyeButton.GlowingEffectRadius;
            // After OnReset the button's colors are all zero, so these sliders load 0. OnApply
            // then writes that back as a real transparent-black color, because 0 > -1.
            sldIndividualOuterAlpha.Value = webFishEyeButton.GlowingEffectOuterColor.A;
            sldIndividualOuterBlue.Value = webFishEyeButton.GlowingEffectOuterColor.B;
            sldIndividualOuterGreen.Value = webFishEyeButton.GlowingEffectOuterColor.G;
            sldIndividualOuterRed.Value = webFishEyeButton.GlowingEffectOuterColor.R;
            sldIndividualInnerAlpha.Value = webFishEyeButton.GlowingEffectInnerColor.A;
            sldIndividualInnerBlue.Value = webFishEyeButton.GlowingEffectInnerColor.B;
            sldIndividualInnerGreen.Value = webFishEyeButton.GlowingEffectInnerColor.G;
            sldIndividualInnerRed.Value = webFishEyeButton.GlowingEffectInnerColor.R;
        }

        /// <summary>
        /// Writes fixed defaults directly to the control and refreshes it, without touching the
        /// panel's radios or sliders. Those change only when OnLoad runs again.
        /// </summary>
        public void OnReset(Classes.ISample sample)
        {
            WebFishEye webFishEye;
            WebFishEyeButton webFishEyeButton;

            webFishEye = sample.GetMainControlObject() as WebFishEye;
            webFishEyeButton = webFishEye.Buttons[0];
            webFishEye.GlowingEffectEnabled = WebFishEyeBooleanValue.True;
            webFishEye.GlowingEffectRadius = 1.5;
            // The global glow is reset to radius 1.5, a fully transparent white outer color (alpha
            // 0) and an opaque white inner color (alpha 255).
            webFishEye.GlowingEffectOuterColor = Color.FromArgb(0, 255, 255, 255);
            webFishEye.GlowingEffectInnerColor = Color.FromArgb(255, 255, 255, 255);
            // The button is reset to the Empty enabled flag, radius -1 and transparent black for
            // both of its colors.
            webFishEyeButton.GlowingEffectEnabled = WebFishEyeBooleanValue.Empty;
            webFishEyeButton.GlowingEffectRadius = -1;
            webFishEyeButton.GlowingEffectOuterColor = Color.FromArgb(0, 0, 0, 0);
            webFishEyeButton.GlowingEffectInnerColor = Color.FromArgb(0, 0, 0, 0);
            webFishEye.RefreshUIElement();
        }
    }
}
