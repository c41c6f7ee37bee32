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

        /// <summary>
        /// Copies the panel's values onto the dock and its first button. Any exception inside the
        /// try block is shown in a browser alert and reported as false.
        /// </summary>
        public bool OnApply(Classes.ISample sample)
        {
            WebFishEye MyObject;
            WebFishEyeButton MyButton;
            bool Result;

            MyObject = sample.GetMainControlObject() as WebFishEye;
            MyButton = MyObject.Buttons[0];
            try
            {
                // IsChecked is a nullable bool, so .Value throws when it is null, and the catch
                // below reports that. If no global radio is checked, the dock's enabled flag keeps
                // its current value.
                if (rdoGlobalYes.IsChecked.Value)
                {
                    MyObject.GlowingEffectEnabled = WebFishEyeBooleanValue.True;
                } 
                else if (rdoGlobalNo.IsChecked.Value)
                {
                    MyObject.GlowingEffectEnabled = WebFishEyeBooleanValue.False;
                }
                MyObject.GlowingEffectRadius = sldGlobalRadius.Value;
                // The byte casts drop the fraction, so a slider at 200.7 gives a channel of 200.
                MyObject.GlowingEffectOuterColor = Color.FromArgb((byte)sldGlobalOuterAlpha.Value, (byte)sldGlobalOuterRed.Value, (byte)sldGlobalOuterGreen.Value, (byte)sldGlobalOuterBlue.Value);
                MyObject.GlowingEffectInnerColor = Color.FromArgb((byte)sldGlobalInnerAlpha.Value, (byte)sldGlobalInnerRed.Value, (byte)sldGlobalInnerGreen.Value, (byte)sldGlobalInnerBlue.Value);
                // Empty is the value paired with the "default" radio, here and in OnLoad.
                if (rdoIndividualDefaultEnable.IsChecked.Value)
                {
                    MyButton.GlowingEffectEnabled = WebFishEyeBooleanValue.Empty;
                }
                else if (rdoIndividualYes.IsChecked.Value)
                {
                    MyButton.GlowingEffectEnabled = WebFishEyeBooleanValue.True;
                } 
                else if (rdoIndividualNo.IsChecked.Value)
                {
                    MyButton.GlowingEffectEnabled = WebFishEyeBooleanValue.False;
                }
                MyButton.GlowingEffectRadius = sldIndividualRadius.Value;
                // The colour is written only when all four channel sliders are above -1. If any
                // channel is -1, the button keeps its previous colour.
                if (sldIndividualOuterAlpha.Value > -1 && sldIndividualOuterBlue.Value > -1 && sldIndividualOuterGreen.Value > -1 && sldIndividualOuterRed.Value > -1)
                {
                    MyButton.GlowingEffectOuterColor = Color.FromArgb((byte)sldIndividualOuterAlpha.Value, (byte)sldIndividualOuterRed.Value, (byte)sldIndividualOuterGreen.Value, (byte)sldIndividualOuterBlue.Value);
                }
                if (sldIndividualInnerAlpha.Value > -1 && sldIndividualInnerBlue.Value > -1 && sldIndividualInnerGreen.Value > -1 && sldIndividualInnerRed.Value > -1)
                {
                    MyButton.GlowingEffectInnerColor = Color.FromArgb((byte)sldIndividualInnerAlpha.Value, (byte)sldIndividualInnerRed.Value, (byte)sldIndividualInnerGreen.Value, (byte)sldIndividualInnerBlue.Value);
                }

                // Runs after every property is set, so one refresh shows all the changes.
                MyObject.RefreshUIElement();

                Result = true;
            }
            catch (Exception ex)
            {
                System.Windows.Browser.HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\nPlease review your input and ensure that the values are valid.\n\nError details:\n" + ex.ToString()); 
                Result = false;
            }

            return Result;
        }

        public void OnLoad(Classes.ISample sample)
        {
            WebFishEye MyObject;
            WebFishEyeButton MyButton;

            MyObject = sample.GetMainControlObject() as WebFishEye;
            MyButton = MyObject.Buttons[0];
            // There is no Empty case at the dock level, so the global radios stay as they were for
            // that value.
            switch (MyObject.GlowingEffectEnabled)
            {
                case WebFishEyeBooleanValue.True:
                    rdoGlobalYes.IsChecked = true;
                    break;
                
                case WebFishEyeBooleanValue.False:
                    rdoGlobalNo.IsChecked = true;
                    break;
            }
            // The sliders coerce values into their Minimum..Maximum range, so a stored value may
            // not be shown exactly.
            sldGlobalRadius.Value = MyObject.GlowingEffectRadius;
            sldGlobalOuterAlpha.Value = MyObject.GlowingEffectOuterColor.A;
            sldGlobalOuterBlue.Value = MyObject.GlowingEffectOuterColor.B;
            sldGlobalOuterGreen.Value = MyObject.GlowingEffectOuterColor.G;
            sldGlobalOuterRed.Value = MyObject.GlowingEffectOuterColor.R;
            sldGlobalInnerAlpha.Value = MyObject.GlowingEffectInnerColor.A;
            sldGlobalInnerBlue.Value = MyObject.GlowingEffectInnerColor.B;
            sldGlobalInnerGreen.Value = MyObject.GlowingEffectInnerColor.G;
            sldGlobalInnerRed.Value = MyObject.GlowingEffectInnerColor.R;
            switch (MyButton.GlowingEffectEnabled)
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
            sldIndividualRadius.Value = MyButton.GlowingEffectRadius;
            sldIndividualOuterAlpha.Value = MyButton.GlowingEffectOuterColor.A;
            sldIndividualOuterBlue.Value = MyButton.GlowingEffectOuterColor.B;
            sldIndividualOuterGreen.Value = MyButton.GlowingEffectOuterColor.G;
            sldIndividualOuterRed.Value = MyButton.GlowingEffectOuterColor.R;
            sldIndividualInnerAlpha.Value = MyButton.GlowingEffectInnerColor.A;
            sldIndividualInnerBlue.Value = MyButton.GlowingEffectInnerColor.B;
            sldIndividualInnerGreen.Value = MyButton.GlowingEffectInnerColor.G;
            sldIndividualInnerRed.Value = MyButton.GlowingEffectInnerColor.R;
        }

        /// <summary>
        /// Writes the defaults straight onto the controls and leaves the panel's inputs untouched.
        /// </summary>
        public void OnReset(Classes.ISample sample)
        {
            WebFishEye MyObject;
            WebFishEyeButton MyButton;

            MyObject = sample.GetMainControlObject() as WebFishEye;
            MyButton = MyObject.Buttons[0];
            MyObject.GlowingEffectEnabled = WebFishEyeBooleanValue.True;
            MyObject.GlowingEffectRadius = 1.5;
            // Alpha 0 makes this outer colour fully transparent white.
            MyObject.GlowingEffectOuterColor = Color.FromArgb(0, 255, 255, 255);
            MyObject.GlowingEffectInnerColor = Color.FromArgb(255, 255, 255, 255);
            MyButton.GlowingEffectEnabled = WebFishEyeBooleanValue.Empty;
            MyButton.GlowingEffectRadius = -1;
            MyButton.GlowingEffectOuterColor = Color.FromArgb(0, 0, 0, 0);
            MyButton.GlowingEffectInnerColor = Color.FromArgb(0, 0, 0, 0);
            MyObject.RefreshUIElement();
        }
    }
}
