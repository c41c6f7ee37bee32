/*
 * Edits how the fish-eye control draws its indicator at two levels: for the whole control, and for
 * its first button alone. OnApply turns radio and slider state into indicator properties. It also
 * stores the names of the chosen template and image as a two-element string array in each object's
 * Tag. OnLoad goes the other way, copying properties into the sliders and radios and rebuilding
 * the template and image from those Tag names. OnReset writes fixed defaults and clears both Tags,
 * so the next OnLoad takes the null-Tag fallback.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Sirius2.Classes;
using NorroRa.Silverlight.WebAqua;
using System.Windows.Resources;


namespace Sirius2.WebFishEye
{
	public partial class IndicatorAppearance_Options : UserControl, ISampleOptions
	{
		#region Constructor

		public IndicatorAppearance_Options()
		{
			InitializeComponent();
		}

		#endregion

		#region ISampleOptions Members

		/// <summary>
		/// Works through the global groups and then the individual groups, writing each checked
		/// choice onto the control or its button. A group with no checked radio leaves its property
		/// as it was and its Tag slot null. The Tags are stored and the control refreshed only
		/// after every setter has run. If one throws, the alert is shown and false is returned, but
		/// the setters that already ran keep their new values.
		/// </summary>
		public bool OnApply(ISample sample)
		{
			// Slot 0 holds the template choice and slot 1 the image choice. OnLoad compares these
			// same literal strings, so a string renamed here must be renamed there too.
			var strGlobal = new string[2];
			var strIndividual = new string[2];

			var webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
			// Only the first button gets the individual settings, and OnLoad and OnReset use the
			// same button.
			var webFishEyeButton = webFishEye.Buttons[0];

			try
			{
				#region Global

				// IsChecked is a nullable bool, so .Value throws for an indeterminate radio;
				// inside the try, that throw ends in the alert.
				if (this.rdoGlobalYes.IsChecked.Value)
					webFishEye.IndicatorEnabled = WebFishEyeBooleanValue.True;
				else if (this.rdoGlobalNo.IsChecked.Value)
					webFishEye.IndicatorEnabled = WebFishEyeBooleanValue.False;

				// The two offset sliders form one Point. For example, X 0 and Y 32 give the same
				// offset that OnReset sets.
				webFishEye.IndicatorOffset = new System.Windows.Point(this.sldGlobalOffsetX.Value, this.sldGlobalOffsetY.Value);
				webFishEye.IndicatorWidth = this.sldGlobalWidth.Value;
				webFishEye.IndicatorHeight = this.sldGlobalHeight.Value;

				// The global group has no Default mode radio, unlike the individual group.
				if (this.rdoGlobalImage.IsChecked.Value)
					webFishEye.IndicatorMode = WebFishEyeIndicatorMode.Image;
				else if (this.rdoGlobalCustomTemplate.IsChecked.Value)
					webFishEye.IndicatorMode = WebFishEyeIndicatorMode.CustomTemplate;

				// The template and the image are set whatever mode is chosen, so both stay stored
				// on the control whichever mode is active.
				if (this.rdoGlobalNone.IsChecked.Value)
				{
					webFishEye.IndicatorTemplate = null;
					strGlobal[0] = "None";
				}
				else if (this.rdoGlobalTemplate1.IsChecked.Value)
				{
					webFishEye.IndicatorTemplate = this.Resources["Template1"] as DataTemplate;
					strGlobal[0] = "Template1";
				}
				else if (this.rdoGlobalTemplate2.IsChecked.Value)
				{
					webFishEye.IndicatorTemplate = this.Resources["Template2"] as DataTemplate;
					strGlobal[0] = "Template2";
				}

				if (this.rdoGlobalBlueCircle.IsChecked.Value)
				{
					// The name written to strGlobal[1] is what OnLoad uses to rebuild this same
					// relative image path.
					webFishEye.IndicatorSource = new BitmapImage(new Uri("../../Images/Indicators/Blue Circle.png", UriKind.Relative));
					strGlobal[1] = "Blue Circle";
				}
				else if (this.rdoGlobalBlueTriangle.IsChecked.Value)
				{
					webFishEye.IndicatorSource = new BitmapImage(new Uri("../../Images/Indicators/Blue Triangle.png", UriKind.Relative));
					strGlobal[1] = "Blue Triangle";
				}
				else if (this.rdoGlobalWhiteCircle.IsChecked.Value)
				{
					webFishEye.IndicatorSource = new BitmapImage(new Uri("../../Images/Indicators/White Circle.png", UriKind.Relative));
					strGlobal[1] = "White Circle";
				}
				else if (this.rdoGlobalWhiteTriangle.IsChecked.Value)
				{
					webFishEye.IndicatorSource = new BitmapImage(new Uri("../../Images/Indicators/White Triangle.png", UriKind.Relative));
					strGlobal[1] = "White Triangle";
				}

				#endregion

				#region Individual

				// The button level offers Default, the value OnReset gives it; the global level
				// offers only yes or no.
				if (this.rdoIndividualDefaultEnable.IsChecked.Value)
					webFishEyeButton.IndicatorEnabled = WebFishEyeBooleanValue.Default;
				else if (this.rdoIndividualYes.IsChecked.Value)
					webFishEyeButton.IndicatorEnabled = WebFishEyeBooleanValue.True;
				else if (this.rdoIndividualNo.IsChecked.Value)
					webFishEyeButton.IndicatorEnabled = WebFishEyeBooleanValue.False;

				// After a reset these four button values are -1; applying replaces them with
				// whatever the sliders hold.
				webFishEyeButton.IndicatorOffset = new System.Windows.Point(this.sldIndividualOffsetX.Value, this.sldIndividualOffsetY.Value);
				webFishEyeButton.IndicatorWidth = this.sldIndividualWidth.Value;
				webFishEyeButton.IndicatorHeight = this.sldIndividualHeight.Value;

				if (this.rdoIndividualDefaultMode.IsChecked.Value)
					webFishEyeButton.IndicatorMode = WebFishEyeIndicatorMode.Default;
				else if (this.rdoIndividualImage.IsChecked.Value)
					webFishEyeButton.IndicatorMode = WebFishEyeIndicatorMode.Image;
				else if (this.rdoIndividualCustomTemplate.IsChecked.Value)
					webFishEyeButton.IndicatorMode = WebFishEyeIndicatorMode.CustomTemplate;

				if (this.rdoIndividualNone.IsChecked.Value)
				{
					webFishEyeButton.IndicatorTemplate = null;
					strIndividual[0] = "None";
				}
				else if (this.rdoIndividualTemplate1.IsChecked.Value)
				{
					webFishEyeButton.IndicatorTemplate = this.Resources["Template1"] as DataTemplate;
					strIndividual[0] = "Template1";
				}
				else if (this.rdoIndividualTemplate2.IsChecked.Value)
				{
					webFishEyeButton.IndicatorTemplate = this.Resources["Template2"] as DataTemplate;
					strIndividual[0] = "Template2";
				}

				if (this.rdoIndividualBlueCircle.IsChecked.Value)
				{
					webFishEyeButton.IndicatorSource = new BitmapImage(new Uri("../../Images/Indicators/Blue Circle.png", UriKind.Relative));
					strIndividual[1] = "Blue Circle";
				}
				else if (this.rdoIndividualBlueTriangle.IsChecked.Value)
				{
					webFishEyeButton.IndicatorSource = new BitmapImage(new Uri("../../Images/Indicators/Blue Triangle.png", UriKind.Relative));
					strIndividual[1] = "Blue Triangle";
				}
				else if (this.rdoIndividualWhiteCircle.IsChecked.Value)
				{
					webFishEyeButton.IndicatorSource = new BitmapImage(new Uri("../../Images/Indicators/White Circle.png", UriKind.Relative));
					strIndividual[1] = "White Circle";
				}
				else if (this.rdoIndividualWhiteTriangle.IsChecked.Value)
				{
					webFishEyeButton.IndicatorSource = new BitmapImage(new Uri("../../Images/Indicators/White Triangle.png", UriKind.Relative));
					strIndividual[1] = "White Triangle";
				}

				#endregion

				// The Tags are written only after both groups succeed. OnLoad reads them back as
				// string arrays and takes slots 0 and 1.
				webFishEye.Tag = strGlobal;
				webFishEyeButton.Tag = strIndividual;

				// A single refresh of the control follows both groups; the button is not refreshed
				// on its own.
				webFishEye.RefreshUIElement();

				return true;
			}
			catch (Exception ex)
			{
				System.Windows.Browser.HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\n" +
					"Please review your input and ensure that the values are valid.\n\n" +
					"Error details:\n" + ex.ToString());

				return false;
			}
		}
		/// <summary>
		/// Fills the panel from the control and its first button. Template and image choices are
		/// recorded only in the Tags, so OnLoad rebuilds them from the names there. It writes
		/// IndicatorTemplate and IndicatorSource back onto the live objects as well, so loading can
		/// change the control and not just the panel.
		/// </summary>
		public void OnLoad(ISample sample)
		{
			var webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
			var webFishEyeButton = webFishEye.Buttons[0];

			#region Global

			// Only True and False are matched; any other value leaves both global enable radios as
			// they were.
			switch (webFishEye.IndicatorEnabled)
			{
				case WebFishEyeBooleanValue.True:
					this.rdoGlobalYes.IsChecked = true;
					break;
				case WebFishEyeBooleanValue.False:
					this.rdoGlobalNo.IsChecked = true;
					break;
			}

			this.sldGlobalOffsetX.Value = webFishEye.IndicatorOffset.X;
			this.sldGlobalOffsetY.Value = webFishEye.IndicatorOffset.Y;
			this.sldGlobalWidth.Value = webFishEye.IndicatorWidth;
			this.sldGlobalHeight.Value = webFishEye.IndicatorHeight;

			switch (webFishEye.IndicatorMode)
			{
				case WebFishEyeIndicatorMode.Image:
					this.rdoGlobalImage.IsChecked = true;
					break;
				case WebFishEyeIndicatorMode.CustomTemplate:
					this.rdoGlobalCustomTemplate.IsChecked = true;
					break;
			}

			// A null Tag, as OnReset leaves it, sets the control to no template and the blue
			// circle and checks the matching radios.
			if (webFishEye.Tag == null)
			{
				webFishEye.IndicatorTemplate = null;
				this.rdoGlobalNone.IsChecked = true;

				webFishEye.IndicatorSource = new BitmapImage(new Uri("../../Images/Indicators/Blue Circle.png", UriKind.Relative));
				this.rdoGlobalBlueCircle.IsChecked = true;
			}
			else
			{
				// The Tag is expected to be the two-element string array written by OnApply. A
				// null slot, from a group with no radio checked, leaves that group unchanged.
				var strGlobal = webFishEye.Tag as string[];
				var globalTemplate = strGlobal[0];
				var globalImage = strGlobal[1];

				// For example, a Tag of {"Template1", "White Circle"} takes Template1 from this
				// control's resources, loads the white-circle image and checks both matching
				// radios.
				if (globalTemplate == "None")
				{
					webFishEye.IndicatorTemplate = null;
					this.rdoGlobalNone.IsChecked = true;
				}
				else if (globalTemplate == "Template1")
				{
					webFishEye.IndicatorTemplate = this.Resources["Template1"] as DataTemplate;
					this.rdoGlobalTemplate1.IsChecked = true;
				}
				else if (globalTemplate == "Template2")
				{
					webFishEye.IndicatorTemplate = this.Resources["Template2"] as DataTemplate;
					this.rdoGlobalTemplate2.IsChecked = true;
				}

				if (globalImage == "Blue Circle")
				{
					webFishEye.IndicatorSource = new BitmapImage(new Uri("../../Images/Indicators/Blue Circle.png", UriKind.Relative));
					this.rdoGlobalBlueCircle.IsChecked = true;
				}
				else if (globalImage == "Blue Triangle")
				{
					webFishEye.IndicatorSource = new BitmapImage(new Uri("../../Images/Indicators/Blue Triangle.png", UriKind.Relative));
					this.rdoGlobalBlueTriangle.IsChecked = true;
				}
				else if (globalImage == "White Circle")
				{
					webFishEye.IndicatorSource = new BitmapImage(new Uri("../../Images/Indicators/White Circle.png", UriKind.Relative));
					this.rdoGlobalWhiteCircle.IsChecked = true;
				}
				else if (globalImage == "White Triangle")
				{
					webFishEye.IndicatorSource = new BitmapImage(new Uri("../../Images/Indicators/White Triangle.png", UriKind.Relative));
					this.rdoGlobalWhiteTriangle.IsChecked = true;
				}
			}

			#endregion

			#region Individual

			// Unlike the global switch, this one also matches Default, to fit the three individual
			// enable radios.
			switch (webFishEyeButton.IndicatorEnabled)
			{
				case WebFishEyeBooleanValue.Default:
					this.rdoIndividualDefaultEnable.IsChecked = true;
					break;
				case WebFishEyeBooleanValue.True:
					this.rdoIndividualYes.IsChecked = true;
					break;
				case WebFishEyeBooleanValue.False:
					this.rdoIndividualNo.IsChecked = true;
					break;
			}

			this.sldIndividualOffsetX.Value = webFishEyeButton.IndicatorOffset.X;
			this.sldIndividualOffsetY.Value = webFishEyeButton.IndicatorOffset.Y;
			this.sldIndividualWidth.Value = webFishEyeButton.IndicatorWidth;
			this.sldIndividualHeight.Value = webFishEyeButton.IndicatorHeight;

			switch (webFishEyeButton.IndicatorMode)
			{
				case WebFishEyeIndicatorMode.Default:
					this.rdoIndividualDefaultMode.IsChecked = true;
					break;
				case WebFishEyeIndicatorMode.Image:
					this.rdoIndividualImage.IsChecked = true;
					break;
				case WebFishEyeIndicatorMode.CustomTemplate:
					this.rdoIndividualCustomTemplate.IsChecked = true;
					break;
			}

			// The fallback matches the global one. OnReset gives the button a null source, so a
			// load after a reset sets the button's source to the blue circle rather than leaving
			// it null.
			if (webFishEyeButton.Tag == null)
			{
				webFishEyeButton.IndicatorTemplate = null;
				this.rdoIndividualNone.IsChecked = true;

				webFishEyeButton.IndicatorSource = new BitmapImage(new Uri("../../Images/Indicators/Blue Circle.png", UriKind.Relative));
				this.rdoIndividualBlueCircle.IsChecked = true;
			}
			else
			{
				// Uses the same two-slot layout as the global Tag, written by OnApply for the
				// button.
				var strIndividual = webFishEyeButton.Tag as string[];
				var individualTemplate = strIndividual[0];
				var individualImage = strIndividual[1];

				if (individualTemplate == "None")
				{
					webFishEyeButton.IndicatorTemplate = null;
					this.rdoIndividualNone.IsChecked = true;
				}
				else if (individualTemplate == "Template1")
				{
					webFishEyeButton.IndicatorTemplate = this.Resources["Template1"] as DataTemplate;
					this.rdoIndividualTemplate1.IsChecked = true;
				}
				else if (individualTemplate == "Template2")
				{
					webFishEyeButton.IndicatorTemplate = this.Resources["Template2"] as DataTemplate;
					this.rdoIndividualTemplate2.IsChecked = true;
				}

				if (individualImage == "Blue Circle")
				{
					webFishEyeButton.IndicatorSource = new BitmapImage(new Uri("../../Images/Indicators/Blue Circle.png", UriKind.Relative));
					this.rdoIndividualBlueCircle.IsChecked = true;
				}
				else if (individualImage == "Blue Triangle")
				{
					webFishEyeButton.IndicatorSource = new BitmapImage(new Uri("../../Images/Indicators/Blue Triangle.png", UriKind.Relative));
					this.rdoIndividualBlueTriangle.IsChecked = true;
				}
				else if (individualImage == "White Circle")
				{
					webFishEyeButton.IndicatorSource = new BitmapImage(new Uri("../../Images/Indicators/White Circle.png", UriKind.Relative));
					this.rdoIndividualWhiteCircle.IsChecked = true;
				}
				else if (individualImage == "White Triangle")
				{
					webFishEyeButton.IndicatorSource = new BitmapImage(new Uri("../../Images/Indicators/White Triangle.png", UriKind.Relative));
					this.rdoIndividualWhiteTriangle.IsChecked = true;
				}
			}

			#endregion
		}
		/// <summary>
		/// Writes fixed defaults straight to the control and its first button and leaves the
		/// panel's radios and sliders as they are. Clearing both Tags makes the next OnLoad use the
		/// null-Tag fallback for template and image.
		/// </summary>
		public void OnReset(ISample sample)
		{
			var webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
			var webFishEyeButton = webFishEye.Buttons[0];

			// The global defaults are: indicator on, offset (0, 32), a 12 by 12 size, and image
			// mode with the blue circle.
			webFishEye.IndicatorEnabled = WebFishEyeBooleanValue.True;
			webFishEye.IndicatorOffset = new System.Windows.Point(0, 32);
			webFishEye.IndicatorWidth = 12;
			webFishEye.IndicatorHeight = 12;
			webFishEye.IndicatorMode = WebFishEyeIndicatorMode.Image;

			webFishEye.IndicatorTemplate = null;
			webFishEye.IndicatorSource = new BitmapImage(new Uri("../../Images/Indicators/Blue Circle.png", UriKind.Relative));

			webFishEye.Tag = null;

			webFishEyeButton.IndicatorEnabled = WebFishEyeBooleanValue.Default;
			// The global values are concrete numbers, while the button gets -1 values and Default
			// enums. OnLoad copies these -1 values straight into the individual sliders.
			webFishEyeButton.IndicatorOffset = new System.Windows.Point(-1, -1);
			webFishEyeButton.IndicatorWidth = -1;
			webFishEyeButton.IndicatorHeight = -1;
			webFishEyeButton.IndicatorMode = WebFishEyeIndicatorMode.Default;
			webFishEyeButton.IndicatorTemplate = null;
			webFishEyeButton.IndicatorSource = null;
			webFishEyeButton.Tag = null;

			// One refresh runs after both the control and the button have been reset.
			webFishEye.RefreshUIElement();
		}

		#endregion

	}
}
