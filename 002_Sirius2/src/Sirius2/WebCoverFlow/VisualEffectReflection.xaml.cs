/*
 * Sample page whose main control is simply the first child of LayoutRoot, which options panels
 * such as StartUpPosition_Options convert to WebCoverFlow.
 */
using System.Windows;
using System.Windows.Controls;
using Sirius2.Classes;
using NorroRa.Silverlight.WebAqua;

namespace Sirius2.WebCoverFlow
{
    public partial class VisualEffectReflection : UserControl, ISample
    {
        public VisualEffectReflection()
        {
            InitializeComponent();
        }

        public object GetMainControlObject()
        {
            return LayoutRoot.Children[0];
        }
    }
}
