/*
 * Options panel that syncs check boxes, radio buttons and sliders with the WebCoverFlow a sample
 * returns from GetMainControlObject. OnLoad copies the control's values into the inputs. OnApply
 * copies them back, derives vertical padding from the focus-item count, then refreshes and
 * re-flows the control. OnReset writes fixed defaults to the control without touching the inputs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using NorroRa.Silverlight.WebAqua;
using Sirius2.Classes;
using System.Windows.Browser;
using System.Windows.Controls.Primitives;

namespace Sirius2.WebCoverFlow
{
    public partial class FirstExperience_Options : UserControl, Sirius2.Classes.ISampleOptions
    {
        public FirstExperience_Options()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns false after an alert if anything throws. A main control that is not a
        /// WebCoverFlow gives null from the as-cast and throws on the first write here, so it takes
        /// that path too.
        /// </summary>
        public bool OnApply(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            try
            {
                // IsChecked is a nullable bool, and .Value throws when it is null, which lands in
                // the catch.
                webCoverFlow.EnableLoadOnDemand = chkLoadOnDemand.IsChecked.Value;
                // Any state of rdoPerspective other than checked selects Scale.
                if (rdoPerspective.IsChecked.Value)
                {
                    webCoverFlow.PerspectiveMode = WebCoverFlowPerspectiveMode.Perspective;
                }
                else
                {
                    webCoverFlow.PerspectiveMode = WebCoverFlowPerspectiveMode.Scale;
                }
                webCoverFlow.PerspectiveDistance = sldPerspectiveDistance.Value;
                webCoverFlow.PerspectivePoint = sldPerspectivePoint.Value;
                // Convert.ToInt32 rounds ties to even: a slider value of 2.5 gives 2, and 3.5
                // gives 4.
                webCoverFlow.TotalFocusItem = Convert.ToInt32(sldFocusItems.Value);

                // Exactly one focus item gets 20 units of top and bottom padding and any other
                // count gets 60. OnReset's single-item default uses 20 to match.
                if (webCoverFlow.TotalFocusItem == 1)
                {
                    webCoverFlow.CoverFlowPadding = new Thickness(3, 20, 3, 20);
                }
                else
                {
                    webCoverFlow.CoverFlowPadding = new Thickness(3, 60, 3, 60);
                }

                webCoverFlow.ShowSlideShowButton = chkShowSlideshowButtons.IsChecked.Value;
                webCoverFlow.ShowScrollBar = chkShowScrollbar.IsChecked.Value;
                webCoverFlow.ShowFullScreenButton = chkShowFullscreenButton.IsChecked.Value;
                // These run only after every property is set, so a throw part-way leaves earlier
                // properties changed but not refreshed.
                webCoverFlow.RefreshUIElement();
                webCoverFlow.Flow(true);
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
            NorroRa.Silverlight.WebAqua.WebCoverFlow webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            chkLoadOnDemand.IsChecked = webCoverFlow.EnableLoadOnDemand;
            if (webCoverFlow.PerspectiveMode == WebCoverFlowPerspectiveMode.Perspective)
            {
                rdoPerspective.IsChecked = true;
            }
            else
            {
                rdoScale.IsChecked = true;
            }
            sldPerspectiveDistance.Value = webCoverFlow.PerspectiveDistance;
            sldPerspectivePoint.Value = webCoverFlow.PerspectivePoint;
            sldFocusItems.Value = webCoverFlow.TotalFocusItem;
            chkShowSlideshowButtons.IsChecked = webCoverFlow.ShowSlideShowButton;
            chkShowScrollbar.IsChecked = webCoverFlow.ShowScrollBar;
            chkShowFullscreenButton.IsChecked = webCoverFlow.ShowFullScreenButton;
        }

        /// <summary>
        /// The inputs keep their old values until OnLoad runs again.
        /// </summary>
        public void OnReset(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            webCoverFlow.EnableLoadOnDemand = true;
            webCoverFlow.PerspectiveMode = WebCoverFlowPerspectiveMode.Perspective;
            webCoverFlow.PerspectiveDistance = 1000;
            webCoverFlow.PerspectivePoint = 0.7;
            webCoverFlow.TotalFocusItem = 1;
            webCoverFlow.ShowFullScreenButton = true;
            webCoverFlow.ShowScrollBar = true;
            webCoverFlow.ShowSlideShowButton = true;
            webCoverFlow.CoverFlowPadding = new Thickness(3, 20, 3, 20);
            webCoverFlow.RefreshUIElement();
            webCoverFlow.Flow(true);
        }
    }
}
