/*
 * Options panel that maps three radio buttons to the dock side of a WebFishEye. OnApply docks
 * through SetDock and refreshes, and OnLoad reads DockMode to check the matching radio. OnReset
 * docks at the bottom without changing the radios.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using NorroRa.Silverlight.WebAqua;
using System.Windows.Browser;
using Sirius2.Classes;

namespace Sirius2.WebFishEye
{
    public partial class DockMode_Options : UserControl, Sirius2.Classes.ISampleOptions
    {
        public DockMode_Options()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Radios are tested top, right, bottom. If none is checked, SetDock is skipped but the
        /// control is still refreshed. A throw, such as one from a null control, ends in an alert
        /// and false.
        /// </summary>
        public bool OnApply(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;

            try
            {
                if (rdoDockTop.IsChecked.Value)
                {
                    webFishEye.SetDock(WebFishEyeDockMode.Top);
                }
                else if (rdoDockRight.IsChecked.Value)
                {
                    webFishEye.SetDock(WebFishEyeDockMode.Right);
                }
                else if (rdoDockBottom.IsChecked.Value)
                {
                    webFishEye.SetDock(WebFishEyeDockMode.Bottom);
                }
                webFishEye.RefreshUIElement();
                return true;
            }
            catch (Exception ex)
            {
                HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\nPlease review your input and ensure that the values are valid.\n\nError details:\n" + ex.ToString());
                return false;
            }
        }

        public void OnLoad(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;

            // A DockMode other than the three handled here leaves every radio as it was.
            if (webFishEye.DockMode == WebFishEyeDockMode.Bottom)
            {
                rdoDockBottom.IsChecked = true;
            }
            else if (webFishEye.DockMode == WebFishEyeDockMode.Right)
            {
                rdoDockRight.IsChecked = true;
            }
            else if (webFishEye.DockMode == WebFishEyeDockMode.Top)
            {
                rdoDockTop.IsChecked = true;
            }
        }

        public void OnReset(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;

            // The radios keep their previous state until OnLoad runs again.
            webFishEye.SetDock(WebFishEyeDockMode.Bottom);
            webFishEye.RefreshUIElement();
        }
    }
}
