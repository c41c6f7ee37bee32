/*
 * Exposes the first child of LayoutRoot as this sample's main control, for callers to cast and
 * configure.
 */
using System.Windows.Controls;
using Sirius2.Classes;

namespace Sirius2.WebFishEye
{
    public partial class StackGrid : UserControl, ISample
    {
        public StackGrid()
        {
            InitializeComponent();
        }

        public object GetMainControlObject()
        {
            return LayoutRoot.Children[0];
        }
    }
}
