/*
 * Hosts a sample user control and returns the first child of its LayoutRoot panel as the sample's
 * main control object.
 */
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Sirius2.WebFishEye
{
    public partial class VisualEffectCombination : UserControl, Classes.ISample
    {
        public VisualEffectCombination()
        {
            InitializeComponent();
        }

        public object GetMainControlObject()
        {
            return LayoutRoot.Children[0];
        }
    }
}
