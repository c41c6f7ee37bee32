/*
 * Hosts a sample built from its XAML and exposes the first child of LayoutRoot as its main
 * control.
 */
using Sirius2.Classes;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using NorroRa.Silverlight.WebAqua;

namespace Sirius2.WebCoverFlow
{
    public partial class TextSpaces : UserControl, ISample
    {
        public TextSpaces()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        public object GetMainControlObject()
        {
            // Returned untyped, so callers cast it to the control type they expect.
            return LayoutRoot.Children[0];
        }
    }
}
