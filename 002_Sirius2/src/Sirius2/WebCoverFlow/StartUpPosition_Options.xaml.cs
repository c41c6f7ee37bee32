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
            var fl = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            try
            {
                // CustomPosition is the fallback when none of the first three radios is checked.
                if (rdoFirst.IsChecked.Value)
                    fl.StartUpPosition = WebCoverFlowStartMode.JumpToFirstItem;
                else if (rdoLast.IsChecked.Value)
                    fl.StartUpPosition = WebCoverFlowStartMode.JumpToLastItem;
                else if (rdoCenter.IsChecked.Value)
                    fl.StartUpPosition = WebCoverFlowStartMode.JumpToFocusedItem;
                else
                    fl.StartUpPosition = WebCoverFlowStartMode.CustomPosition;
                // The index is written for every start mode, not only CustomPosition. The slider's
                // double is truncated, so 2.9 becomes 2.
                fl.CustomStartIndex = (int)sldCustomStartIndex.Value;
                fl.RefreshUIElement();
                fl.Flow(true);
                return true;
            }
            catch (System.Exception ex)
            {
                HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\nPlease review your input and ensure that the values are valid.\n\nError details:\n" + ex.ToString());
                return false;
            }
        }

        public void OnLoad(ISample sample)
        {
            var fl = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            // A start mode that no case lists leaves the radios as they were.
            switch (fl.StartUpPosition)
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
            sldCustomStartIndex.Value = fl.CustomStartIndex;
        }

        public void OnReset(ISample sample)
        {
            var fl = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            // The defaults are to start on the focused item, with the custom index reset to 0.
            fl.StartUpPosition = WebCoverFlowStartMode.JumpToFocusedItem;
            fl.CustomStartIndex = 0;
            fl.RefreshUIElement();
            fl.Flow(true);
        }
    }
}
