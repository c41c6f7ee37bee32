/*
 * Wraps a demo control kept first in LayoutRoot. GetMainControlObject returns that child through
 * ISample so an options panel can cast it and change its layout settings.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using NorroRa.Silverlight;
using NorroRa.Silverlight.WebAqua;

namespace Sirius2.WebFishEye
{
    public partial class LayoutAppearance : UserControl, Classes.ISample
    {
        public LayoutAppearance()
        {
            // Required to initialize variables
            InitializeComponent();
        }
        
        public object GetMainControlObject()
        {
            return this.LayoutRoot.Children[0];
        }    
    }
}
