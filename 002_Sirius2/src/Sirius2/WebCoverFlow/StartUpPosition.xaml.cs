/*
 * Returns the first child of LayoutRoot as the sample's main control, so the markup must place the
 * demonstrated control first.
 */
using System.Windows;
using System.Windows.Controls;

using Sirius2.Classes;

namespace Sirius2.WebCoverFlow
{
    public partial class StartUpPosition : UserControl, ISample
    {
        public StartUpPosition()
        {
            InitializeComponent();
        }

        public object GetMainControlObject()
        {
            return LayoutRoot.Children[0];
        }
    }
}
