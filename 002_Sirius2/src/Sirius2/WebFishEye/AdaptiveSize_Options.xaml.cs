/*
 * Options panel for a WebFishEye sample with one slider bound by hand to MinimumButtonSize. OnLoad
 * reads the property into the slider, and OnApply writes the slider back and refreshes. OnApply
 * reports failures in an alert and returns false. OnReset puts -1 on the control and refreshes it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using NorroRa.Silverlight.WebAqua;

namespace Sirius2.WebFishEye
{
    public partial class AdaptiveSize_Options : UserControl, Classes.ISampleOptions
    {
        public AdaptiveSize_Options()
        {
            InitializeComponent();
        }

        public bool OnApply(Classes.ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;

            try
            {
                // If the main control is not a WebFishEye, the cast above gives null. This line
                // then throws, and the catch turns that into an alert and a false return.
                webFishEye.MinimumButtonSize = this.sldButtonSize.Value;
                webFishEye.RefreshUIElement();
                return true;
            }
            catch (Exception err)
            {
                System.Windows.Browser.HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\nPlease review your input and ensure that the values are valid.\n\nError details:\n" + err.ToString());
                return false;
            }
        }

        public void OnLoad(Classes.ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            this.sldButtonSize.Value = webFishEye.MinimumButtonSize;
        }

        public void OnReset(Classes.ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            // Only the control changes here; the slider keeps its value until OnLoad reads -1 back
            // from the control.
            webFishEye.MinimumButtonSize = -1;
            webFishEye.RefreshUIElement();
        }
    }
}
