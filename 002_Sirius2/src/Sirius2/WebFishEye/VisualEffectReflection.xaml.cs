namespace Sirius2.WebFishEye
{
	using System.Windows;
	using System.Windows.Controls;
	using Sirius2.Classes;

	/// <summary>
	/// This class represents a View to demonstrate the VisualEffect property with the 'Reflection' value.
	/// </summary>
	public partial class VisualEffectReflection : UserControl, ISample
	{
		public VisualEffectReflection()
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
