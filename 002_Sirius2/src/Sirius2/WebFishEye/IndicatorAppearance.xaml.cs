/*
 * Returns the first child of LayoutRoot as the sample's main control, for callers to cast to the
 * concrete control type.
 */
using System.Windows.Controls;
using Sirius2.Classes;

namespace Sirius2.WebFishEye
{
    public partial class IndicatorAppearance : UserControl, ISample
    {
        public IndicatorAppearance()
        {
            InitializeComponent();
        }

        public object GetMainControlObject()
        {
            // The main control must stay the first child of LayoutRoot in the markup.
            return LayoutRoot.Children[0];
        }
    }
}
