/*
 * Options panel for a WebCoverFlow's MaximumPreview setting, taken from the sample's main control.
 * OnLoad copies the current value into the slider, OnApply writes the slider back, and OnReset
 * sets the value to -1. Both writing methods then call RefreshUIElement and Flow(true) on the
 * control.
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
    public partial class MaximumPreview_Options : UserControl, ISampleOptions
    {
        public MaximumPreview_Options()
        {
            InitializeComponent();
        }

        #region ISampleOptions Members

        /// <summary>
        /// The slider's double is cast to int, which truncates toward zero, so 4.7 becomes 4. Any
        /// exception is shown in a browser alert and gives false, including the one raised when the
        /// as-cast yields null because the main control is not a WebCoverFlow.
        /// </summary>
        public bool OnApply(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            try
            {
                webCoverFlow.MaximumPreview = (int)sldMaximumPreview.Value;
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
            sldMaximumPreview.Value = webCoverFlow.MaximumPreview;
        }

        /// <summary>
        /// This runs outside any try block, so failures here reach the caller, and the slider keeps
        /// its old value.
        /// </summary>
        public void OnReset(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            webCoverFlow.MaximumPreview = -1;
            webCoverFlow.RefreshUIElement();
            webCoverFlow.Flow(true);
        }

        #endregion
    }
}
