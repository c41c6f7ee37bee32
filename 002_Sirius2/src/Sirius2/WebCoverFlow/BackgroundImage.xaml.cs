/*
 * Hosts a sample whose main control is the first child of LayoutRoot, which GetMainControlObject
 * returns.
 */
using NorroRa.Silverlight.WebAqua;
using Sirius2.Classes;
using System.Windows.Controls;

namespace Sirius2.WebCoverFlow
{
	public partial class BackgroundImage : UserControl, ISample
	{
		public BackgroundImage()
		{
			InitializeComponent();
		}

        public object GetMainControlObject()
        {
            return LayoutRoot.Children[0];
        }
	}
}
