/*
 * Keeps a settings panel and a WebCoverFlow, taken from the sample, in step. OnLoad copies the
 * control's layout mode, cover size and four padding values into the radio buttons and sliders.
 * OnApply writes them back, and OnReset restores fixed defaults. OnApply and OnReset set all
 * properties first, then call RefreshUIElement and then Flow(true). All three methods expect the
 * sample's main control to be a WebCoverFlow.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using NorroRa.Silverlight;
using NorroRa.Silverlight.WebAqua;

using Sirius2.Classes;

namespace Sirius2.WebCoverFlow
{
    using WebCoverFlow = NorroRa.Silverlight.WebAqua.WebCoverFlow;

    public partial class CoverSize_Options : UserControl, ISampleOptions
    {
        public CoverSize_Options()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        public bool OnApply(ISample sample)
        {
            WebCoverFlow webCoverFlow = sample.GetMainControlObject() as WebCoverFlow;

            bool ret;
            try
            {
                // Anything other than the Automatic radio being checked selects Manual; a null
                // IsChecked makes Value throw, and the catch below reports it.
                if( rdoAutomatic.IsChecked.Value )
                    webCoverFlow.LayoutMode = WebCoverFlowLayoutMode.Automatic;
                else
                    webCoverFlow.LayoutMode = WebCoverFlowLayoutMode.Manual;

                // Thickness takes left, top, right, bottom in that order, so the sliders are
                // passed in that order and not the top-first order used in OnLoad.
                webCoverFlow.CoverFlowPadding = new Thickness(
                    sldPaddingLeft.Value,
                    sldPaddingTop.Value,
                    sldPaddingRight.Value,
                    sldPaddingBottom.Value
                    );
                webCoverFlow.CoverSize = sldCoverSize.Value;

                // The properties are all assigned before these two calls, so the refresh and the
                // flow both see the new values.
                webCoverFlow.RefreshUIElement();
                webCoverFlow.Flow( true );
                ret = true;
            }
            catch (Exception e)
            {
                // Any exception from the assignments or the redraw is shown in a browser alert
                // with its full text, and the method returns false instead of rethrowing.
                HtmlPage.Window.Alert(
                    "An error occurred while attempting to apply the new settings.\n" +
                    "Please review your input and ensure that the values are valid.\n\n" +
                    "Error details:\n" + e.ToString()
                    );
                ret = false;
            }
            return ret;
        }

        public void OnLoad(ISample sample)
        {
            WebCoverFlow webCoverFlow = sample.GetMainControlObject() as WebCoverFlow;

            // A layout mode other than these two leaves both radio buttons as they were.
            switch( webCoverFlow.LayoutMode )
            {
                case WebCoverFlowLayoutMode.Automatic:
                    rdoAutomatic.IsChecked = true;
                    break;

                case WebCoverFlowLayoutMode.Manual:
                    rdoManual.IsChecked = true;
                    break;
            }

            sldCoverSize.Value = webCoverFlow.CoverSize;
            sldPaddingTop.Value = webCoverFlow.CoverFlowPadding.Top;
            sldPaddingLeft.Value = webCoverFlow.CoverFlowPadding.Left;
            sldPaddingRight.Value = webCoverFlow.CoverFlowPadding.Right;
            sldPaddingBottom.Value = webCoverFlow.CoverFlowPadding.Bottom;
        }

        public void OnReset(ISample sample)
        {
            WebCoverFlow webCoverFlow = sample.GetMainControlObject() as WebCoverFlow;

            webCoverFlow.LayoutMode = WebCoverFlowLayoutMode.Automatic;
            // Defaults are Automatic layout, 20 on all four padding sides and a cover size of 200;
            // the panel's sliders and radios are not updated here.
            webCoverFlow.CoverFlowPadding = new Thickness( 20 );
            webCoverFlow.CoverSize = 200;

            webCoverFlow.RefreshUIElement();
            webCoverFlow.Flow( true );
        }
    }
}
