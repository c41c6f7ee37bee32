/*
 * Sample view whose ISample implementation returns the first child of LayoutRoot. The options
 * panels cast that object to WebCoverFlow, so the control they adjust must stay first in the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Sirius2.Classes;

namespace Sirius2.WebCoverFlow
{
    public partial class BackgroundCustom : UserControl, ISample
    {
        public BackgroundCustom()
        {
            InitializeComponent();
        }

        #region ISample Members

        public object GetMainControlObject()
        {
            return LayoutRoot.Children[0];
        }

        #endregion
    }
}
