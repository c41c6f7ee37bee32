/*
 * Holds one demo control first in LayoutRoot and exposes it through ISample's
 * GetMainControlObject. Code working on the sample casts the returned object to the control type
 * it needs.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using NorroRa.Silverlight;
using NorroRa.Silverlight.WebAqua;

namespace Sirius2.WebCoverFlow
{
    public partial class VirtualFlow : UserControl, Classes.ISample
    {
        public VirtualFlow()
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
