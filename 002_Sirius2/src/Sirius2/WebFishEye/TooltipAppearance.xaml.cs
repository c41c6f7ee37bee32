namespace Sirius2.WebFishEye
{
	using System.Windows;
	using System.Windows.Controls;
	using Sirius2.Classes;

	/// <summary>
	/// This class represents a View to demonstrate the WebFishEye TooltipAppearance property.
	/// </summary>
	public partial class TooltipAppearance : UserControl, ISample
	{
		public TooltipAppearance()
		{
			InitializeComponent();
		}

		public object GetMainControlObject()
		{
			return this.LayoutRoot.Children[0];
		}

	}
}
