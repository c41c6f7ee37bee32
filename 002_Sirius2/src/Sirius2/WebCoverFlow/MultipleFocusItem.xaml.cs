/*
 * Hosts a sample built from its XAML and hands out the first child of LayoutRoot as the control
 * that option panels act on.
 */
using Sirius2.Classes;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using NorroRa.Silverlight.WebAqua;

namespace Sirius2.WebCoverFlow
{
    public partial class MultipleFocusItem : UserControl, ISample
    {
        public MultipleFocusItem()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        public object GetMainControlObject()
        {
            return LayoutRoot.Children[0];
        }
    }
}
