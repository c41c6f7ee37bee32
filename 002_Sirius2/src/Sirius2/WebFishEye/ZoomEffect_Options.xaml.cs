/*
 * An options panel for a WebFishEye sample that edits three settings: the zoom boundary mode
 * through four radio buttons, the zoom effect through one slider and the custom boundary through
 * another. OnLoad copies these values from the control into the panel, OnApply writes them back,
 * and OnReset restores fixed values. After apply or reset only RefreshUIElement is called.
 */
namespace Sirius2.WebFishEye
{
	using System;
	using System.Windows;
	using System.Windows.Browser;
	using System.Windows.Controls;
	using NorroRa.Silverlight.WebAqua;
	using Sirius2.Classes;

	/// <summary>
	/// This class represents the View: ZoomEffect_Options.xaml,
	/// which inherits the base class UserControl and ISampleOptions.
	/// It demonstrates the features of the WebFishEye control.
	/// </summary>
	public partial class ZoomEffect_Options : UserControl, ISampleOptions
	{
		public ZoomEffect_Options()
		{
			// Required to initialize variables
			InitializeComponent();
		}

		public bool OnApply(ISample sample)
		{
			WebFishEye control = sample.GetMainControlObject() as WebFishEye;

			try
			{
				// Checked in order Custom, MaximumZoomScale, MinimumZoomScale; if none of these is
				// checked, the mode falls through to SilverlightApplicationScreen.
				if (this.rdoCustom.IsChecked.Value) control.ZoomBoundaryMode = WebFishEyeZoomBoundaryMode.Custom;
				else if (this.rdoMaximumZoomScale.IsChecked.Value) control.ZoomBoundaryMode = WebFishEyeZoomBoundaryMode.MaximumZoomScale;
				else if (this.rdoMinimumZoomScale.IsChecked.Value) control.ZoomBoundaryMode = WebFishEyeZoomBoundaryMode.MinimumZoomScale;
				else control.ZoomBoundaryMode = WebFishEyeZoomBoundaryMode.SilverlightApplicationScreen;
				
				// Convert.ToInt16 rounds the slider's double to the nearest whole number, with
				// ties going to the even number: 3.5 gives 4 and 4.5 gives 4. A value outside the
				// Int16 range throws, and the catch below handles it.
				control.ZoomEffect = Convert.ToInt16(this.sldZoomEffect.Value);
				control.CustomZoomBoundary = this.sldCustomBoundary.Value;

				control.RefreshUIElement();
				
				return true;
			}
			catch (Exception ex)
			{
				HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\n" +
						  			  "Please review your input and ensure that the values are valid.\n\n" +
									  "Error details:\n" + ex.ToString());
				return false;
			}
		}

		public void OnLoad(ISample sample)
		{
			WebFishEye control = sample.GetMainControlObject() as WebFishEye;

			// A mode that is not listed here leaves all four radio buttons as they were.
			switch(control.ZoomBoundaryMode)
			{
				case WebFishEyeZoomBoundaryMode.Custom: this.rdoCustom.IsChecked = true; break;
				case WebFishEyeZoomBoundaryMode.MaximumZoomScale: this.rdoMaximumZoomScale.IsChecked = true; break;
				case WebFishEyeZoomBoundaryMode.MinimumZoomScale: this.rdoMinimumZoomScale.IsChecked = true; break;
				case WebFishEyeZoomBoundaryMode.SilverlightApplicationScreen: this.rdoSilverlightBoundary.IsChecked = true; break;
			}

			this.sldZoomEffect.Value = control.ZoomEffect;
			this.sldCustomBoundary.Value = control.CustomZoomBoundary;
		}

		public void OnReset(ISample sample)
		{
			WebFishEye control = sample.GetMainControlObject() as WebFishEye;

			// The reset values are the MinimumZoomScale boundary, a zoom effect of 4 and a custom
			// boundary of 0.
			control.ZoomBoundaryMode = WebFishEyeZoomBoundaryMode.MinimumZoomScale;
			control.ZoomEffect = 4;
			control.CustomZoomBoundary = 0;

			control.RefreshUIElement();
		}
	}
}
