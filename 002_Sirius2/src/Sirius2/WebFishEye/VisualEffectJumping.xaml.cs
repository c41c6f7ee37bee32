using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.Windows.Resources;

using NorroRa.Silverlight.WebAqua;
using Sirius2.Classes;

namespace Sirius2.WebFishEye
{
    public partial class VisualEffectJumping : UserControl, ISample
    {
    	public VisualEffectJumping()
        {
            this.InitializeComponent();
        }
        
        public object GetMainControlObject()
        {
        	// Children[0] is the WebFishEye declared first in LayoutRoot; reordering the XAML changes
        	// what's returned.
        	return LayoutRoot.Children[0];
        }
    }
}
