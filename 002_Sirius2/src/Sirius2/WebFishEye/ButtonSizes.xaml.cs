/*
 * Code-behind for a sample page that exposes the control placed in its root grid through ISample,
 * so option panels can reach it.
 */
#region Usings

using System.Windows;
using System.Windows.Controls;
using NorroRa.Silverlight.WebAqua;
using Sirius2.Classes;

#endregion

namespace Sirius2.WebFishEye
{
    public partial class ButtonSizes : UserControl, ISample
    {
        #region (-) Constructors

        public ButtonSizes()
        {
            InitializeComponent();
        }

        #endregion

        #region ISample Members

        public object GetMainControlObject()
        {
            // Returns the first child of LayoutRoot, so the shown control must stay first in the
            // XAML grid.
            return LayoutRoot.Children[0];
        }

        #endregion
    }
}
