/*
 * UserControl for a WebFishEye custom-effect sample that returns LayoutRoot's first child as the
 * main control for options panels.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using NorroRa.Silverlight.WebAqua;

namespace Sirius2.WebFishEye
{
    public partial class VisualEffectCustom : UserControl, Sirius2.Classes.ISample
    {
        public VisualEffectCustom()
        {
            InitializeComponent();
        }



        public object GetMainControlObject()
        {
            return LayoutRoot.Children[0];
        }
    }
}
