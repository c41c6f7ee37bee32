/*
 * Maps radio buttons to the flipping settings of a fish-eye control and of its first button.
 * OnLoad checks the radio that matches each current value, OnApply writes the checked choices
 * back, and OnReset sets fixed values. The control-wide groups offer True/False and
 * Vertical/Horizontal, and the button's groups add a Default choice. Every path that changes
 * settings calls RefreshUIElement once, after both objects are set.
 */
using System.Windows.Controls;
using Sirius2.Classes;
using System.Windows;
using NorroRa.Silverlight.WebAqua;
using System.Windows.Browser;

namespace Sirius2.WebFishEye
{
    public partial class VisualEffectFlipping_Options : UserControl, ISampleOptions
    {
        public VisualEffectFlipping_Options()
        {
            InitializeComponent();
        }

        public bool OnApply(ISample sample)
        {
            var webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            // Only the first button is edited. Buttons[0] is read before the try block, so an
            // exception here leaves OnApply without the alert.
            var webFishEyeButton = webFishEye.Buttons[0];
            try
            {
                // IsChecked is a nullable bool, and .Value throws when it is null, which the catch
                // turns into the alert. Each group is an else-if chain, so if no radio in a group
                // is checked, that property keeps its current value.
                if (rdoGlobalYes.IsChecked.Value)
                    webFishEye.FlippingEffectEnabled = WebFishEyeBooleanValue.True;
                else if (rdoGlobalNo.IsChecked.Value)
                    webFishEye.FlippingEffectEnabled = WebFishEyeBooleanValue.False;

                if (rdoGlobalVertical.IsChecked.Value)
                    webFishEye.FlippingEffectMode = WebFishEyeFlippingMode.Vertical;
                else if (rdoGlobalHorizontal.IsChecked.Value)
                    webFishEye.FlippingEffectMode = WebFishEyeFlippingMode.Horizontal;

                // Default is tested first, so it takes precedence if more than one radio of the
                // group is checked.
                if (rdoIndividualDefaultEnable.IsChecked.Value)
                    webFishEyeButton.FlippingEffectEnabled = WebFishEyeBooleanValue.Default;
                else if (rdoIndividualYes.IsChecked.Value)
                    webFishEyeButton.FlippingEffectEnabled = WebFishEyeBooleanValue.True;
                else if (rdoIndividualNo.IsChecked.Value)
                    webFishEyeButton.FlippingEffectEnabled = WebFishEyeBooleanValue.False;

                if (rdoIndividualDefault.IsChecked.Value)
                    webFishEyeButton.FlippingEffectMode = WebFishEyeFlippingMode.Default;
                else if (rdoIndividualVertical.IsChecked.Value)
                    webFishEyeButton.FlippingEffectMode = WebFishEyeFlippingMode.Vertical;
                else if (rdoIndividualHorizontal.IsChecked.Value)
                    webFishEyeButton.FlippingEffectMode = WebFishEyeFlippingMode.Horizontal;

                // A single refresh after all four properties are set shows the control-wide and
                // per-button changes together.
                webFishEye.RefreshUIElement();
                return true;

            }
            catch (System.Exception ex)
            {
                HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\nPlease review your input and ensure that the values are valid.\n\nError details:\n" + ex.ToString());
                return false;
            }
        }

        public void OnLoad(ISample sample)
        {
            var webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            var webFishEyeButton = webFishEye.Buttons[0];

            // Only True and False have control-wide radios, so any other value leaves both radios
            // as they were.
            switch (webFishEye.FlippingEffectEnabled)
            {
                case WebFishEyeBooleanValue.True:
                    rdoGlobalYes.IsChecked = true;
                    break;

                case WebFishEyeBooleanValue.False:
                    rdoGlobalNo.IsChecked = true;
                    break;
            }
            switch (webFishEye.FlippingEffectMode)
            {
                case WebFishEyeFlippingMode.Horizontal:
                    rdoGlobalHorizontal.IsChecked = true;
                    break;

                case WebFishEyeFlippingMode.Vertical:
                    rdoGlobalVertical.IsChecked = true;
                    break;
            }

            // The button's switches also cover Default, matching the three radios in each
            // individual group.
            switch (webFishEyeButton.FlippingEffectEnabled)
            {
                case WebFishEyeBooleanValue.Default:
                    rdoIndividualDefaultEnable.IsChecked = true;
                    break;

                case WebFishEyeBooleanValue.True:
                    rdoIndividualYes.IsChecked = true;
                    break;

                case WebFishEyeBooleanValue.False:
                    rdoIndividualNo.IsChecked = true;
                    break;
            }
            switch (webFishEyeButton.FlippingEffectMode)
            {
                case WebFishEyeFlippingMode.Default:
                    rdoIndividualDefault.IsChecked = true;
                    break;

                case WebFishEyeFlippingMode.Horizontal:
                    rdoIndividualHorizontal.IsChecked = true;
                    break;

                case WebFishEyeFlippingMode.Vertical:
                    rdoIndividualVertical.IsChecked = true;
                    break;
            }
        }

        /// <summary>
        /// Reset turns flipping on and sets it to Horizontal for the control, and puts both of the
        /// button's settings on Default. The radios are not changed here.
        /// </summary>
        public void OnReset(ISample sample)
        {
            var webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            var webFishEyeButton = webFishEye.Buttons[0];

            webFishEye.FlippingEffectEnabled = WebFishEyeBooleanValue.True;
            webFishEye.FlippingEffectMode = WebFishEyeFlippingMode.Horizontal;

            webFishEyeButton.FlippingEffectEnabled = WebFishEyeBooleanValue.Default;
            webFishEyeButton.FlippingEffectMode = WebFishEyeFlippingMode.Default;

            webFishEye.RefreshUIElement();
        }
    }
}
