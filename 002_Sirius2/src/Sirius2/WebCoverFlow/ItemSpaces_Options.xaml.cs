/*
 * Lets a user set a cover-flow control's Offset and ItemSpace with two sliders. OnLoad copies the
 * control's values into the sliders, OnApply writes the slider values back, and OnReset sets fixed
 * values. Both writing paths then call RefreshUIElement and Flow(true) to show the new layout.
 */
using System.Windows.Controls;
using Sirius2.Classes;
using System.Windows;
using NorroRa.Silverlight.WebAqua;
using System.Windows.Browser;

namespace Sirius2.WebCoverFlow
{
    public partial class ItemSpaces_Options : UserControl, ISampleOptions
    {
        public ItemSpaces_Options()
        {
            InitializeComponent();
        }

        public bool OnApply(ISample sample)
        {
            var webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            try
            {
                webCoverFlow.Offset = sldOffset.Value;
                webCoverFlow.ItemSpace = sldItemSpaces.Value;
                webCoverFlow.RefreshUIElement();
                webCoverFlow.Flow(true);
                return true;
            }
            catch (System.Exception ex)
            {
                // Any exception from setting or refreshing is shown in a browser alert with its
                // full text, and false tells the caller that the settings were not applied.
                HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\nPlease review your input and ensure that the values are valid.\n\nError details:\n" + ex.ToString());
                return false;
            }
        }

        public void OnLoad(ISample sample)
        {
            var webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            sldOffset.Value = webCoverFlow.Offset;
            sldItemSpaces.Value = webCoverFlow.ItemSpace;
        }

        public void OnReset(ISample sample)
        {
            var webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            // Only the control is changed here; the sliders keep their old positions.
            webCoverFlow.Offset = 0.7;
            webCoverFlow.ItemSpace = 40;
            webCoverFlow.RefreshUIElement();
            webCoverFlow.Flow(true);
        }
    }
}
