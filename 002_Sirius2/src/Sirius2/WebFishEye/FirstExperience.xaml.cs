/*
 * Returns the first child of LayoutRoot as the sample's main control, so the demonstrated control
 * must be placed first in the markup.
 */
using System.Windows;
using System.Windows.Controls;

using Sirius2.Classes;

namespace Sirius2.WebFishEye
{
    public partial class FirstExperience : UserControl, ISample
    {
        public FirstExperience()
        {
            InitializeComponent();
        }

        public object GetMainControlObject()
        {
            return LayoutRoot.Children[0];
        }
    }
}
