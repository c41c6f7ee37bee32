/*
 * Moves stack-grid settings between a set of sliders and radio buttons and the WebFishEye control
 * that the sample returns from GetMainControlObject. OnLoad copies the control's current values
 * into the inputs. OnApply writes the inputs back to the control and then redraws it. OnReset puts
 * fixed defaults straight onto the control and redraws it.
 */
using System.Windows.Controls;
using Sirius2.Classes;
using System.Windows;
using NorroRa.Silverlight.WebAqua;
using System.Windows.Browser;

namespace Sirius2.WebFishEye
{
    public partial class StackGrid_Options : UserControl, ISampleOptions
    {
        public StackGrid_Options()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true once every value and the mode are set and the control has been redrawn, and
        /// returns false after showing an alert if any step throws.
        /// </summary>
        public bool OnApply(ISample sample)
        {
            var webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            // A null result from the cast, or a radio whose IsChecked is null so that .Value
            // throws, also ends in the catch, so OnApply returns false instead of throwing.
            try
            {
                webFishEye.StackButtonSize = sldStackButtonSize.Value;
                webFishEye.StackButtonSpeedRatio = sldSpeedRatio.Value;
                // Slider values are doubles, and the cast truncates, so 3.7 becomes 3 columns.
                webFishEye.StackGridColumn = (int)sldGridColumn.Value;
                webFishEye.StackGridRow = (int)sldGridRow.Value;
                webFishEye.StackGridItemSpace = sldItemSpace.Value;

                // The final else makes MaxRow the fallback when no other radio is checked. A mode
                // is therefore always assigned, unlike the flipping panel.
                if (rdoGrid.IsChecked.Value)
                    webFishEye.StackGridMode = WebFishEyeStackGridMode.Grid;
                else if (rdoAutoColumn.IsChecked.Value)
                    webFishEye.StackGridMode = WebFishEyeStackGridMode.AutoColumn;
                else if (rdoAutoRow.IsChecked.Value)
                    webFishEye.StackGridMode = WebFishEyeStackGridMode.AutoRow;
                else if (rdoMaxColumn.IsChecked.Value)
                    webFishEye.StackGridMode = WebFishEyeStackGridMode.MaxColumn;
                else
                    webFishEye.StackGridMode = WebFishEyeStackGridMode.MaxRow;

                // Called only after all properties are set, so the redraw uses the complete new
                // configuration.
                webFishEye.RefreshUIElement();
                return true;
            }
            catch (System.Exception ex)
            {
                // The alert shows the full exception text, including its stack trace, in a browser
                // dialog.
                HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\nPlease review your input and ensure that the values are valid.\n\nError details:\n" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// This method has no try block, so any exception here goes to the caller.
        /// </summary>
        public void OnLoad(ISample sample)
        {
            var webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            sldStackButtonSize.Value = webFishEye.StackButtonSize;
            sldSpeedRatio.Value = webFishEye.StackButtonSpeedRatio;
            // The int grid counts widen to double for the sliders without loss.
            sldGridColumn.Value = webFishEye.StackGridColumn;
            sldGridRow.Value = webFishEye.StackGridRow;
            sldItemSpace.Value = webFishEye.StackGridItemSpace;

            // There is no default case, so a mode not listed here leaves the radio buttons as they
            // were.
            switch (webFishEye.StackGridMode)
            {
                case WebFishEyeStackGridMode.Grid:
                    rdoGrid.IsChecked = true;
                    break;

                case WebFishEyeStackGridMode.AutoColumn:
                    rdoAutoColumn.IsChecked = true;
                    break;

                case WebFishEyeStackGridMode.AutoRow:
                    rdoAutoRow.IsChecked = true;
                    break;

                case WebFishEyeStackGridMode.MaxColumn:
                    rdoMaxColumn.IsChecked = true;
                    break;

                case WebFishEyeStackGridMode.MaxRow:
                    rdoMaxRow.IsChecked = true;
                    break;
            }
        }

        /// <summary>
        /// The defaults are 48 for button size, 1.5 for speed ratio, a 4 by 3 grid, item space 8
        /// and Grid mode.
        /// </summary>
        public void OnReset(ISample sample)
        {
            // Changes only the control and leaves the sliders and radios untouched, so they show
            // the old values until OnLoad runs again.
            var webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            webFishEye.StackButtonSize = 48;
            webFishEye.StackButtonSpeedRatio = 1.5;
            webFishEye.StackGridColumn = 4;
            webFishEye.StackGridRow = 3;
            webFishEye.StackGridItemSpace = 8;
            webFishEye.StackGridMode = WebFishEyeStackGridMode.Grid;
            webFishEye.RefreshUIElement();
        }
    }
}
