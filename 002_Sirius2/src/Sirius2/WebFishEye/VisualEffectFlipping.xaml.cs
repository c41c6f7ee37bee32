namespace Sirius2.WebFishEye
{
	using System.Windows;
	using System.Windows.Controls;
	using Sirius2.Classes;

	/// <summary>
	/// This class represents a View to demonstrate the VisualEffect property with the 'Flipping' value.
	/// </summary>
	public partial class VisualEffectFlipping : UserControl, ISample
	{
		public VisualEffectFlipping()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns LayoutRoot's first child, so the demonstrated control must stay first in the
		/// layout.
		/// </summary>
		public object GetMainControlObject()
		{
			return this.LayoutRoot.Children[0];
		}
	}
}
