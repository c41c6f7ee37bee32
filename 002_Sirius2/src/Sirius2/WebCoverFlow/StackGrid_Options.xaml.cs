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

        /// <summary>
        /// If the sample's main control is not a WebCoverFlow, the cast gives null. The first
        /// assignment then throws inside the try, so the user gets the alert and the method returns
        /// false.
        /// </summary>
        public bool OnApply(ISample sample)
        {
            var fl = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            try
            {
                // Both values are assigned before RefreshUIElement and Flow(true), so those calls
                // see the new offset and spacing together.
                fl.Offset = sldOffset.Value;
                fl.ItemSpace = sldItemSpaces.Value;
                fl.RefreshUIElement();
                fl.Flow(true);
                return true;
            }
            catch (System.Exception ex)
            {
                // Any failure while applying is shown to the user instead of being thrown. The
                // false return tells the caller the settings were not applied.
                HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\nPlease review your input and ensure that the values are valid.\n\nError details:\n" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Copies the control's current values into the sliders. There is no try here, so a missing
        /// control throws to the caller. A slider keeps its value within its own Minimum and
        /// Maximum, so a later Apply writes back the kept value.
        /// </summary>
        public void OnLoad(ISample sample)
        {
            var fl = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            sldOffset.Value = fl.Offset;
            sldItemSpaces.Value = fl.ItemSpace;
        }

        /// <summary>
        /// Restores the sample defaults: offset 0.7 and item space 40. It then redraws in the same
        /// order as OnApply.
        /// </summary>
        public void OnReset(ISample sample)
        {
            var fl = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            fl.Offset = 0.7;
            fl.ItemSpace = 40;
            fl.RefreshUIElement();
            fl.Flow(true);
        }
    }
}

namespace Sirius2.WebFishEye
{
    public partial class ZoomEffect : UserControl, ISample
    {
        public ZoomEffect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The options panels cast this object to a specific control type, so that control must
        /// stay the first child of LayoutRoot. An empty LayoutRoot makes the indexer throw.
        /// </summary>
        public object GetMainControlObject()
        {
            return LayoutRoot.Children[0];
        }
    }

    public partial class VisualEffectFlipping_Options : UserControl, ISampleOptions
    {
        public VisualEffectFlipping_Options()
        {
            InitializeComponent();
        }

        public bool OnApply(ISample sample)
        {
            var fl = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            // This lookup sits outside the try. A null control or an empty Buttons collection
            // throws to the caller instead of showing the alert.
            var bt = fl.Buttons[0];
            try
            {
                // IsChecked is a nullable bool, and .Value throws inside the try if it is null. If
                // neither radio in a pair is checked, that property is left unchanged.
                if (rdoGlobalYes.IsChecked.Value)
                    fl.FlippingEffectEnabled = WebFishEyeBooleanValue.True;
                else if (rdoGlobalNo.IsChecked.Value)
                    fl.FlippingEffectEnabled = WebFishEyeBooleanValue.False;

                if (rdoGlobalVertical.IsChecked.Value)
                    fl.FlippingEffectMode = WebFishEyeFlippingMode.Vertical;
                else if (rdoGlobalHorizontal.IsChecked.Value)
                    fl.FlippingEffectMode = WebFishEyeFlippingMode.Horizontal;

                if (rdoIndividualDefaultEnable.IsChecked.Value)
                    bt.FlippingEffectEnabled = WebFishEyeBooleanValue.Default;
                else if (rdoIndividualYes.IsChecked.Value)
                    bt.FlippingEffectEnabled = WebFishEyeBooleanValue.True;
                else if (rdoIndividualNo.IsChecked.Value)
                    bt.FlippingEffectEnabled = WebFishEyeBooleanValue.False;

                // Unlike the global mode, the individual mode has a third choice, Default.
                if (rdoIndividualDefault.IsChecked.Value)
                    bt.FlippingEffectMode = WebFishEyeFlippingMode.Default;
                else if (rdoIndividualVertical.IsChecked.Value)
                    bt.FlippingEffectMode = WebFishEyeFlippingMode.Vertical;
                else if (rdoIndividualHorizontal.IsChecked.Value)
                    bt.FlippingEffectMode = WebFishEyeFlippingMode.Horizontal;

                fl.RefreshUIElement();
                return true;

            }
            catch (System.Exception ex)
            {
                HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\nPlease review your input and ensure that the values are valid.\n\nError details:\n" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Each switch sets only the radio for a value it lists. Any other value leaves the radios
        /// as they already were.
        /// </summary>
        public void OnLoad(ISample sample)
        {
            var fl = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            var bt = fl.Buttons[0];

            switch (fl.FlippingEffectEnabled)
            {
                case WebFishEyeBooleanValue.True:
                    rdoGlobalYes.IsChecked = true;
                    break;

                case WebFishEyeBooleanValue.False:
                    rdoGlobalNo.IsChecked = true;
                    break;
            }
            // There is no Default case for the global mode, so a control in Default mode checks
            // neither global mode radio.
            switch (fl.FlippingEffectMode)
            {
                case WebFishEyeFlippingMode.Horizontal:
                    rdoGlobalHorizontal.IsChecked = true;
                    break;

                case WebFishEyeFlippingMode.Vertical:
                    rdoGlobalVertical.IsChecked = true;
                    break;
            }

            switch (bt.FlippingEffectEnabled)
            {
                case WebFishEyeBooleanValue.Default:
                    rdoIndividualDefaultEnable.IsChecked = true;
                    break;

                case WebFishEyeBooleanValue.True:
                    rdoIndividualYes.IsChecked = true;
                    break;

                case WebFishEyeBooleanValue.False:
                    rdoIndividualNo.IsChecked = true;
                    break;
            }
            switch (bt.FlippingEffectMode)
            {
                case WebFishEyeFlippingMode.Default:
                    rdoIndividualDefault.IsChecked = true;
                    break;

                case WebFishEyeFlippingMode.Horizontal:
                    rdoIndividualHorizontal.IsChecked = true;
                    break;

                case WebFishEyeFlippingMode.Vertical:
                    rdoIndividualVertical.IsChecked = true;
                    break;
            }
        }

        /// <summary>
        /// The global flipping is switched on and made horizontal. The first button goes back to
        /// Default for both settings.
        /// </summary>
        public void OnReset(ISample sample)
        {
            var fl = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            var bt = fl.Buttons[0];

            fl.FlippingEffectEnabled = WebFishEyeBooleanValue.True;
            fl.FlippingEffectMode = WebFishEyeFlippingMode.Horizontal;

            bt.FlippingEffectEnabled = WebFishEyeBooleanValue.Default;
            bt.FlippingEffectMode = WebFishEyeFlippingMode.Default;

            fl.RefreshUIElement();
        }
    }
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

    public partial class StackGrid : UserControl, ISample
    {
        public StackGrid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The options panel casts this first child to WebFishEye, so it must stay first in
        /// LayoutRoot.
        /// </summary>
        public object GetMainControlObject()
        {
            return LayoutRoot.Children[0];
        }
    }

    public partial class IndicatorAppearance : UserControl, ISample
    {
        public IndicatorAppearance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the first child of LayoutRoot. An empty LayoutRoot makes the indexer throw.
        /// </summary>
        public object GetMainControlObject()
        {
            return LayoutRoot.Children[0];
        }
    }
}
