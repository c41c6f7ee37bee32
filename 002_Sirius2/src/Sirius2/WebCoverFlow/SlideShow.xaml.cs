/*
 * UserControl for a slide-show sample that returns LayoutRoot's first child as the main control
 * for options panels.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using NorroRa.Silverlight.WebAqua;

namespace Sirius2.WebCoverFlow
{
    public partial class SlideShow : UserControl, Sirius2.Classes.ISample
    {
        public SlideShow()
        {
            InitializeComponent();
        }

        public object GetMainControlObject()
        {
            return LayoutRoot.Children[0];
        }

        /// <summary>
        /// Fetches the main control on load and discards the result.
        /// </summary>
        private void WebCoverFlow_Loaded(object sender, RoutedEventArgs e)
        {
            GetMainControlObject();
        }
    }
}
