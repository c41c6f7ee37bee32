/*
 * Options panel for a WebCoverFlow's slide-show settings: the latency between slides and whether
 * the show repeats. OnLoad fills the slider and check box from the control, and OnApply writes
 * them back. OnReset turns repeat on and sets the latency to 1000. Both writing methods end with
 * RefreshUIElement and Flow(true).
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using NorroRa.Silverlight.WebAqua;
using Sirius2.Classes;

namespace Sirius2.WebCoverFlow
{
    public partial class SlideShow_Options : UserControl, ISampleOptions
    {
        public SlideShow_Options()
        {
            InitializeComponent();
        }

        #region ISampleOptions Members

        /// <summary>
        /// IsChecked is a nullable bool, so an indeterminate check box makes Value throw. That
        /// exception, like the one from a null as-cast when the main control is not a WebCoverFlow,
        /// is caught, shown in a browser alert and returned as false.
        /// </summary>
        public bool OnApply(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            try
            {
                webCoverFlow.SlideShowLatency = sldSlideShowDelay.Value;
                webCoverFlow.SlideShowRepeat = chkSlideShowRepeat.IsChecked.Value;
                webCoverFlow.RefreshUIElement();
                webCoverFlow.Flow(true);
                return true;
            }
            catch (Exception ex)
            {
                HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\n" +
                                      "Please review your input and ensure that the values are valid.\n\n" +
                                      "Error details:\n" + ex);
                return false;
            }
        }

        public void OnLoad(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            chkSlideShowRepeat.IsChecked = webCoverFlow.SlideShowRepeat;
            sldSlideShowDelay.Value = webCoverFlow.SlideShowLatency;
        }

        /// <summary>
        /// This runs outside any try block, and it leaves the panel's slider and check box
        /// unchanged.
        /// </summary>
        public void OnReset(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            webCoverFlow.SlideShowRepeat = true;
            webCoverFlow.SlideShowLatency = 1000;
            webCoverFlow.RefreshUIElement();
            webCoverFlow.Flow(true);
        }

        #endregion
    }
}
