/*
 * Options panel for a WebFishEye sample that edits three spacing values with sliders. OnLoad
 * copies MarginSpace, SpacerSpace and ReflectionSpace into the sliders. OnApply writes them back
 * and refreshes once, showing an alert and returning false if anything throws. OnReset writes 0, 8
 * and 32 to the control and refreshes it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using NorroRa.Silverlight.WebAqua;

namespace Sirius2.WebFishEye
{
    public partial class LayoutAppearance_Options : UserControl, Classes.ISampleOptions
    {
        public LayoutAppearance_Options()
        {
            InitializeComponent();
        }

        public bool OnApply(Classes.ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;

            try
            {
                // All three values are set before a single refresh. If one setter throws, the
                // values set before it stay on the control, the later ones do not, and no refresh
                // happens.
                webFishEye.MarginSpace = this.sldMarginSpace.Value;
                webFishEye.SpacerSpace = this.sldSpacerSpace.Value;
                webFishEye.ReflectionSpace = this.sldReflectionSpace.Value;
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
            this.sldMarginSpace.Value = webFishEye.MarginSpace;
            this.sldSpacerSpace.Value = webFishEye.SpacerSpace;
            this.sldReflectionSpace.Value = webFishEye.ReflectionSpace;
        }

        public void OnReset(Classes.ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            // Only the control gets the defaults of 0, 8 and 32; the sliders show them after the
            // next OnLoad.
            webFishEye.MarginSpace = 0;
            webFishEye.SpacerSpace = 8;
            webFishEye.ReflectionSpace = 32;
            webFishEye.RefreshUIElement();
        }
    }
}
