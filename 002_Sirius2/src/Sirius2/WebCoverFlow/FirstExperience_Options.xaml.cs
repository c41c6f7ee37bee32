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

        public bool OnApply(ISample sample)
        {
            // A non-WebCoverFlow first child gives null here, and the first assignment then throws
            // into the alert.
            NorroRa.Silverlight.WebAqua.WebCoverFlow _WebCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            try
            {
                _WebCoverFlow.EnableLoadOnDemand = chkLoadOnDemand.IsChecked.Value;
                // Any state other than checked selects Scale, so rdoScale itself is never read.
                if (rdoPerspective.IsChecked.Value == true)
                {
                    _WebCoverFlow.PerspectiveMode = WebCoverFlowPerspectiveMode.Perspective;
                }
                else
                {
                    _WebCoverFlow.PerspectiveMode = WebCoverFlowPerspectiveMode.Scale;
                }
                _WebCoverFlow.PerspectiveDistance = sldPerspectiveDistance.Value;
                _WebCoverFlow.PerspectivePoint = sldPerspectivePoint.Value;
                // Convert.ToInt32 rounds halves to even, so slider values 1.5 and 2.5 both become
                // 2.
                _WebCoverFlow.TotalFocusItem = Convert.ToInt32(sldFocusItems.Value);

                // The branch reads the property back rather than the slider. One focused item gets
                // 20 above and below, and any other count gets 60.
                if (_WebCoverFlow.TotalFocusItem == 1)
                {
                    _WebCoverFlow.CoverFlowPadding = new Thickness(3, 20, 3, 20);
                }
                else
                {
                    _WebCoverFlow.CoverFlowPadding = new Thickness(3, 60, 3, 60);
                }

                _WebCoverFlow.ShowSlideShowButton = chkShowSlideshowButtons.IsChecked.Value;
                _WebCoverFlow.ShowScrollBar = chkShowScrollbar.IsChecked.Value;
                _WebCoverFlow.ShowFullScreenButton = chkShowFullscreenButton.IsChecked.Value;
                _WebCoverFlow.RefreshUIElement();
                // Flow(true) comes after RefreshUIElement, here and in OnReset.
                _WebCoverFlow.Flow(true);
                return true;
            }
            catch (Exception ex)
            {
                HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\nPlease review your input and ensure that the values are valid.\n\nError details:\n" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// CoverFlowPadding is not read back, because OnApply derives it from the focus count.
        /// </summary>
        public void OnLoad(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow _WebCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            chkLoadOnDemand.IsChecked = _WebCoverFlow.EnableLoadOnDemand;
            if (_WebCoverFlow.PerspectiveMode == WebCoverFlowPerspectiveMode.Perspective)
            {
                rdoPerspective.IsChecked = true;
            }
            else
            {
                rdoScale.IsChecked = true;
            }
            sldPerspectiveDistance.Value = _WebCoverFlow.PerspectiveDistance;
            sldPerspectivePoint.Value = _WebCoverFlow.PerspectivePoint;
            sldFocusItems.Value = _WebCoverFlow.TotalFocusItem;
            chkShowSlideshowButtons.IsChecked = _WebCoverFlow.ShowSlideShowButton;
            chkShowScrollbar.IsChecked = _WebCoverFlow.ShowScrollBar;
            chkShowFullscreenButton.IsChecked = _WebCoverFlow.ShowFullScreenButton;
        }

        public void OnReset(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow _WebCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            // These defaults must agree with OnApply's padding rule: one focus item goes with
            // padding 20.
            _WebCoverFlow.EnableLoadOnDemand = true;
            _WebCoverFlow.PerspectiveMode = WebCoverFlowPerspectiveMode.Perspective;
            _WebCoverFlow.PerspectiveDistance = 1000;
            _WebCoverFlow.PerspectivePoint = 0.7;
            _WebCoverFlow.TotalFocusItem = 1;
            _WebCoverFlow.ShowFullScreenButton = true;
            _WebCoverFlow.ShowScrollBar = true;
            _WebCoverFlow.ShowSlideShowButton = true;
            _WebCoverFlow.CoverFlowPadding = new Thickness(3, 20, 3, 20);
            _WebCoverFlow.RefreshUIElement();
            _WebCoverFlow.Flow(true);
        }
    }
}
