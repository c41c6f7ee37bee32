/*
 * Edits the control-panel settings of a WebCoverFlow hosted by a sample. OnLoad copies the
 * control's current values into the check boxes and slider, and OnApply writes them back. OnReset
 * restores fixed defaults without reading the form. Each method fetches the control from the
 * sample again, and OnApply and OnReset both call RefreshUIElement and then Flow(true) after
 * changing properties.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Sirius2.Classes;
using NorroRa.Silverlight;
using NorroRa.Silverlight.WebAqua;

namespace Sirius2.WebCoverFlow
{
    public partial class ControlPanel_Options : UserControl, ISampleOptions
    {
        #region Constructor

        public ControlPanel_Options()
        {
            InitializeComponent();
        }

        #endregion

        #region ISampleOptions Members

        public bool OnApply(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow flow;

            flow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            // If the main control is not a WebCoverFlow, the cast above yields null. The first
            // assignment then throws inside this block, which ends in the alert and a false
            // result. IsChecked.Value also throws if a check box is in the indeterminate state.
            try
            {
                flow.ControlPanelVisibility = chkVisibility.IsChecked.Value;
                flow.ShowSlideShowButton = chkShowSlideShowButton.IsChecked.Value;
                flow.ShowFullScreenButton = chkShowFullScreenButton.IsChecked.Value;
                flow.ShowScrollBar = chkShowScrollBar.IsChecked.Value;

                flow.ControlPanelPosition = sldPanelPosition.Value;

                flow.RefreshUIElement();

                flow.Flow(true);

                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Browser.HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\n"
                    + "Please review your input and ensure that the values are valid.\n\n"
                    + "Error details:\n" + ex.ToString());

                return false;
            }
        }

        public void OnLoad(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow flow;

            flow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            chkVisibility.IsChecked = flow.ControlPanelVisibility;
            chkShowSlideShowButton.IsChecked = flow.ShowSlideShowButton;
            chkShowFullScreenButton.IsChecked = flow.ShowFullScreenButton;
            chkShowScrollBar.IsChecked = flow.ShowScrollBar;

            sldPanelPosition.Value = flow.ControlPanelPosition;
        }

        public void OnReset(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow flow;

            flow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            // This method does not change the check boxes or the slider, so the form keeps its old
            // values until OnLoad runs again.
            flow.ControlPanelVisibility = true;
            flow.ControlPanelPosition = 8;
            flow.ShowFullScreenButton = true;
            flow.ShowScrollBar = true;
            flow.ShowSlideShowButton = true;

            flow.RefreshUIElement();

            flow.Flow(true);
        }
        #endregion
    }
}
