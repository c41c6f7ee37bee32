/*
 * Returns LayoutRoot's first child as the sample's main control, which means the demonstrated
 * control must be the first element in the markup.
 */
using System.Windows;
using System.Windows.Controls;

using Sirius2.Classes;

namespace Sirius2.WebCoverFlow
{
    public partial class VisualEffectPerspectiveMode : UserControl, ISample
    {
        public VisualEffectPerspectiveMode()
        {
            InitializeComponent();
        }

        public object GetMainControlObject()
        {
            return LayoutRoot.Children[0];
        }
    }
}
