/*
 * An options panel for a WebFishEye sample that maps three radio buttons onto the control's
 * BackgroundMode. OnLoad copies the current mode into the radio buttons, OnApply writes the
 * selected mode back, and OnReset sets the mode back to Simple. Both apply and reset then call
 * RefreshUIElement and AfterDownloadResourceCompleted, in that order.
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
	/// This class represents the View: BackgroundAppearances_Options.xaml,
	/// which inherits the base class UserControl and ISampleOptions.
	/// It demonstrates the features of the WebFishEye control.
	/// </summary>
	public partial class BackgroundAppearances_Options : UserControl, ISampleOptions
	{
		public BackgroundAppearances_Options()
		{
			// Required to initialize variables
			InitializeComponent();
		}

		public bool OnApply(ISample sample)
		{
			WebFishEye control = sample.GetMainControlObject() as WebFishEye;

			try
			{
				// The radio buttons are tested in order, Simple then Custom; if neither is
				// checked, the mode becomes ComplexImages.
				if (this.rdoSimple.IsChecked.Value) control.BackgroundMode = WebFishEyeBackgroundMode.Simple;
				else if (this.rdoCustom.IsChecked.Value) control.BackgroundMode = WebFishEyeBackgroundMode.Custom;
				else control.BackgroundMode = WebFishEyeBackgroundMode.ComplexImages;

				control.RefreshUIElement();
				control.AfterDownloadResourceCompleted();

				return true;
			}
			catch (Exception ex)
			{
				// Any exception thrown while applying, including one caused by the cast leaving
				// control null, is shown in a browser alert with its full text and turned into a
				// false result.
				HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\n" +
						  			  "Please review your input and ensure that the values are valid.\n\n" +
									  "Error details:\n" + ex.ToString());
				return false;
			}
		}

		public void OnLoad(ISample sample)
		{
			WebFishEye control = sample.GetMainControlObject() as WebFishEye;

			if (control.BackgroundMode == WebFishEyeBackgroundMode.Simple) this.rdoSimple.IsChecked = true;
			else if (control.BackgroundMode == WebFishEyeBackgroundMode.Custom) this.rdoCustom.IsChecked = true;
			else this.rdoComplexImages.IsChecked = true;
		}

		public void OnReset(ISample sample)
		{
			WebFishEye control = sample.GetMainControlObject() as WebFishEye;

			// Unlike OnApply, reset has no try/catch, so any exception from the control reaches
			// the caller.
			control.BackgroundMode = WebFishEyeBackgroundMode.Simple;


			control.RefreshUIElement();
			control.AfterDownloadResourceCompleted();
		}
	}
}
