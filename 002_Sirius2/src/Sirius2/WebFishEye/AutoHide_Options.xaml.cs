/*
 * Copies a WebFishEye's auto-hide settings to and from a checkbox and three sliders. OnLoad fills
 * the controls from the WebFishEye, OnApply writes them back and refreshes it, and OnReset puts
 * fixed defaults on the WebFishEye alone. Each method reaches it through
 * ISample.GetMainControlObject.
 */
using Sirius2.Classes;
using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using NorroRa.Silverlight;
using NorroRa.Silverlight.WebAqua;

namespace Sirius2.WebFishEye
{
    public partial class AutoHide_Options : UserControl, ISampleOptions
    {
        public AutoHide_Options()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        /// <summary>
        /// Returns true once all values are set; any exception in the try block is shown in a
        /// browser alert with its details, false is returned, and values assigned before the
        /// failure stay in place.
        /// </summary>
        public bool OnApply(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye CurrentWebFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;

            try
            {
                // IsChecked is a nullable bool, so .Value throws if the checkbox is in its null
                // state, and the catch reports it.
                CurrentWebFishEye.AutoHide = chkAutoHide.IsChecked.Value;
                CurrentWebFishEye.AutoHideCollapsedHeight = sldAutoHideCollapsedHeight.Value;
                CurrentWebFishEye.AutoHideInterval = sldAutoHideInterval.Value;
                CurrentWebFishEye.AutoHideOpacity = sldAutoHideOpacity.Value;

                // The refresh comes after all four properties so one redraw uses the whole new
                // set; hiding is started only when the flag is on.
                CurrentWebFishEye.RefreshUIElement();

                if (CurrentWebFishEye.AutoHide)
                {
                    CurrentWebFishEye.StartAutoHide();
                }

                return true;
            }
            catch (Exception ex)
            {
                HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings." +
                                        "\nPlease review your input and ensure that the values are valid." +
                                        "\n\nError details:" +
                                        "\n" + ex.ToString());
                return false;
            }
        }

        public void OnLoad(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye CurrentWebFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;

            chkAutoHide.IsChecked = CurrentWebFishEye.AutoHide;
            sldAutoHideCollapsedHeight.Value = CurrentWebFishEye.AutoHideCollapsedHeight;
            sldAutoHideInterval.Value = CurrentWebFishEye.AutoHideInterval;
            sldAutoHideOpacity.Value = CurrentWebFishEye.AutoHideOpacity;
        }

        /// <summary>
        /// Changes only the WebFishEye, not the checkbox or sliders, and unlike OnApply does not
        /// call StartAutoHide even though AutoHide becomes true.
        /// </summary>
        public void OnReset(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye CurrentWebFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;

            CurrentWebFishEye.AutoHide = true;
            CurrentWebFishEye.AutoHideCollapsedHeight = 2;
            CurrentWebFishEye.AutoHideInterval = 3;
            CurrentWebFishEye.AutoHideOpacity = 0.1;
            
            CurrentWebFishEye.RefreshUIElement();
        }
    }
}
