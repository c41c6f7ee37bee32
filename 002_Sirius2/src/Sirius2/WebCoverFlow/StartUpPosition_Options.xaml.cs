/*
 * Options panel for the start-up position of the WebCoverFlow control that the sample returns from
 * GetMainControlObject. OnLoad copies the control's mode and custom index into the radio buttons
 * and slider. OnApply writes them back, and OnReset restores focused-item mode with index zero.
 * Both then call RefreshUIElement and Flow(true).
 */
using System.Windows;
using System.Windows.Controls;
using Sirius2.Classes;
using System.Windows.Browser;
using NorroRa.Silverlight.WebAqua;

namespace Sirius2.WebCoverFlow
{
    public partial class StartUpPosition_Options : UserControl, ISampleOptions
    {

        public StartUpPosition_Options()
        {
            InitializeComponent();
        }

        public bool OnApply(ISample sample)
        {
            var webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            try
            {
                // Buttons are tested in the order first, last, center; anything else, including
                // rdoCustom, falls to CustomPosition. A null IsChecked makes Value throw, which
                // lands in the catch.
                if (rdoFirst.IsChecked.Value)
                    webCoverFlow.StartUpPosition = WebCoverFlowStartMode.JumpToFirstItem;
                else if (rdoLast.IsChecked.Value)
                    webCoverFlow.StartUpPosition = WebCoverFlowStartMode.JumpToLastItem;
                else if (rdoCenter.IsChecked.Value)
                    webCoverFlow.StartUpPosition = WebCoverFlowStartMode.JumpToFocusedItem;
                else
                    webCoverFlow.StartUpPosition = WebCoverFlowStartMode.CustomPosition;
                // The slider value is truncated and stored whatever mode was chosen, so 3.7
                // becomes 3.
                webCoverFlow.CustomStartIndex = (int)sldCustomStartIndex.Value;
                // Both calls follow the two property writes, so they run with the new mode and
                // index.
                webCoverFlow.RefreshUIElement();
                webCoverFlow.Flow(true);
                return true;
            }
            catch (System.Exception ex)
            {
                // Any exception, including the one a null control from the failed cast causes, is
                // reported in a browser alert and turned into a false result.
                HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\nPlease review your input and ensure that the values are valid.\n\nError details:\n" + ex.ToString());
                return false;
            }
        }

        public void OnLoad(ISample sample)
        {
            var webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            // A mode outside these four cases leaves the radio buttons as they were.
            switch (webCoverFlow.StartUpPosition)
            {
                case WebCoverFlowStartMode.JumpToFirstItem:
                    rdoFirst.IsChecked = true;
                    break;
                case WebCoverFlowStartMode.JumpToLastItem:
                    rdoLast.IsChecked = true;
                    break;
                case WebCoverFlowStartMode.JumpToFocusedItem:
                    rdoCenter.IsChecked = true;
                    break;
                case WebCoverFlowStartMode.CustomPosition:
                    rdoCustom.IsChecked = true;
                    break;
            }
            sldCustomStartIndex.Value = webCoverFlow.CustomStartIndex;
        }

        public void OnReset(ISample sample)
        {
            // Unlike OnApply, OnLoad and OnReset have no try/catch, so a null control makes them
            // throw to the caller.
            var webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            webCoverFlow.StartUpPosition = WebCoverFlowStartMode.JumpToFocusedItem;
            webCoverFlow.CustomStartIndex = 0;
            webCoverFlow.RefreshUIElement();
            webCoverFlow.Flow(true);
        }
    }
}
