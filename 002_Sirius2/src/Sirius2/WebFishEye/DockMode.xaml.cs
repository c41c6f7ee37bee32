/*
 * Hosts a sample whose main control is the first child of LayoutRoot, which GetMainControlObject
 * returns.
 */
using NorroRa.Silverlight.WebAqua;
using Sirius2.Classes;
using System.Windows.Controls;

namespace Sirius2.WebFishEye
{
	public partial class DockMode : UserControl, ISample
	{
		public DockMode()
		{
			InitializeComponent();
		}

        public object GetMainControlObject()
        {
            return LayoutRoot.Children[0];
        }
	}
}
