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

        public bool OnApply(ISample sample)
        {
            var fl = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            try
            {
                fl.StackButtonSize = sldStackButtonSize.Value;
                fl.StackButtonSpeedRatio = sldSpeedRatio.Value;
                // Slider values are doubles, and the cast truncates, so 3.7 becomes 3 columns.
                fl.StackGridColumn = (int)sldGridColumn.Value;
                fl.StackGridRow = (int)sldGridRow.Value;
                fl.StackGridItemSpace = sldItemSpace.Value;

                // The final else makes MaxRow the fallback when no other radio is checked. A mode
                // is therefore always assigned, unlike the flipping panel.
                if (rdoGrid.IsChecked.Value)
                    fl.StackGridMode = WebFishEyeStackGridMode.Grid;
                else if (rdoAutoColumn.IsChecked.Value)
                    fl.StackGridMode = WebFishEyeStackGridMode.AutoColumn;
                else if (rdoAutoRow.IsChecked.Value)
                    fl.StackGridMode = WebFishEyeStackGridMode.AutoRow;
                else if (rdoMaxColumn.IsChecked.Value)
                    fl.StackGridMode = WebFishEyeStackGridMode.MaxColumn;
                else
                    fl.StackGridMode = WebFishEyeStackGridMode.MaxRow;

                fl.RefreshUIElement();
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
            var fl = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            sldStackButtonSize.Value = fl.StackButtonSize;
            sldSpeedRatio.Value = fl.StackButtonSpeedRatio;
            // The int grid counts widen to double for the sliders without loss.
            sldGridColumn.Value = fl.StackGridColumn;
            sldGridRow.Value = fl.StackGridRow;
            sldItemSpace.Value = fl.StackGridItemSpace;

            switch (fl.StackGridMode)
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
            var fl = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            fl.StackButtonSize = 48;
            fl.StackButtonSpeedRatio = 1.5;
            fl.StackGridColumn = 4;
            fl.StackGridRow = 3;
            fl.StackGridItemSpace = 8;
            fl.StackGridMode = WebFishEyeStackGridMode.Grid;
            fl.RefreshUIElement();
        }
    }
}
