/*
 * Hosts an audio sample from its XAML; the first child of LayoutRoot is its main control, which
 * WebFishEye option panels cast to a WebFishEye.
 */
using Sirius2.Classes;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using NorroRa.Silverlight.WebAqua;


namespace Sirius2.WebFishEye
{
    public partial class Audio : UserControl, ISample
    {
        public Audio()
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
