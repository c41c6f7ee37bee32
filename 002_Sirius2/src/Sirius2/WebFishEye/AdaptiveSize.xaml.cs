/*
 * Sample page whose demo control is LayoutRoot's first child. GetMainControlObject returns it as
 * object for ISample callers, such as an options panel that casts it to WebFishEye.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using NorroRa.Silverlight;
using NorroRa.Silverlight.WebAqua;

namespace Sirius2.WebFishEye
{
    public partial class AdaptiveSize : UserControl, Classes.ISample
    {
        public AdaptiveSize()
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
