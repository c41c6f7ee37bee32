/*
 * Code-behind for a sample page whose XAML root grid holds the control on show, and which hands
 * that control to whoever asks through ISample.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;
using NorroRa.Silverlight.WebAqua;
using Sirius2.Classes;

#endregion

namespace Sirius2.WebCoverFlow
{
    public partial class FirstExperience : UserControl, ISample
    {
        #region (-) Constructors

        public FirstExperience()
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
