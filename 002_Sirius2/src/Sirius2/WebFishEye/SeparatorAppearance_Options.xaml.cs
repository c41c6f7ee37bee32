/*
 * Edits separator settings at two levels. The global level is the mode, height and width on a
 * WebFishEye taken from the sample's main control. The individual level is an override on that
 * control's button at index 1. OnLoad copies both levels into radio buttons and sliders. OnApply
 * writes both back and redraws inside one try block, which alerts and returns false on any
 * exception. OnReset restores fixed global values and sets the button back to DefaultMode with -1
 * for both sizes.
 */
using NorroRa.Silverlight.WebAqua;
using Sirius2.Classes;
using System;
using System.Windows.Browser;
using System.Windows.Controls;

namespace Sirius2.WebFishEye
{
	public partial class SeparatorAppearance_Options : UserControl, ISampleOptions
	{
		public SeparatorAppearance_Options()
		{
			InitializeComponent();
		}

		public bool OnApply(ISample sample)
		{
			NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
			// The button is fetched before the try, so a null main control throws here rather than
			// reaching the alert.
			WebFishEyeButton webFishEyeButton = webFishEye.Buttons[1];
			try
			{
				// The global group offers only IncludeReflection and Normal, and if neither is
				// checked the global mode is left unchanged.
				if (rdoGlobalIncludeReflection.IsChecked.Value)
					webFishEye.SeparatorMode = WebFishEyeSeparatorMode.IncludeReflection;
				else if (rdoGlobalNormal.IsChecked.Value)
					webFishEye.SeparatorMode = WebFishEyeSeparatorMode.Normal;
				webFishEye.SeparatorHeight = sldGlobalHeight.Value;
				webFishEye.SeparatorWidth = sldGlobalWidth.Value;

				// Only the per-button group offers DefaultMode. If none of its three radio buttons
				// is checked, the button keeps its current mode.
				if (rdoIndividualDefaultMode.IsChecked.Value)
					webFishEyeButton.SeparatorMode = WebFishEyeSeparatorMode.DefaultMode;
				else if (rdoIndividualIncludeReflection.IsChecked.Value)
					webFishEyeButton.SeparatorMode = WebFishEyeSeparatorMode.IncludeReflection;
				else if (rdoIndividualNormal.IsChecked.Value)
					webFishEyeButton.SeparatorMode = WebFishEyeSeparatorMode.Normal;
				webFishEyeButton.SeparatorHeight = sldIndividualHeight.Value;
				webFishEyeButton.SeparatorWidth = sldIndividualWidth.Value;

                // A single redraw after all six values are set picks up both the global and the
                // per-button changes.
                webFishEye.RefreshUIElement();
				return true;
			}
			catch (Exception exception)
			{
                HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\nPlease review your input and ensure that the values are valid.\n\nError details:\n" + exception.ToString());
				return false;
			}
		}

		public void OnLoad(ISample sample)
		{
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
			WebFishEyeButton webFishEyeButton = webFishEye.Buttons[1];

			// A global mode other than Normal or IncludeReflection leaves both global radio
			// buttons untouched.
			switch (webFishEye.SeparatorMode)
			{
				case WebFishEyeSeparatorMode.Normal: rdoGlobalNormal.IsChecked = true; break;
				case WebFishEyeSeparatorMode.IncludeReflection: rdoGlobalIncludeReflection.IsChecked = true; break;
			}

			// The per-button switch also handles DefaultMode, which matches the extra radio button
			// in the individual group.
			switch (webFishEyeButton.SeparatorMode)
			{
				case WebFishEyeSeparatorMode.DefaultMode: rdoIndividualDefaultMode.IsChecked = true; break;
				case WebFishEyeSeparatorMode.Normal: rdoIndividualNormal.IsChecked = true; break;
				case WebFishEyeSeparatorMode.IncludeReflection: rdoIndividualIncludeReflection.IsChecked = true; break;
			}
			sldGlobalHeight.Value = webFishEye.SeparatorHeight;
			sldGlobalWidth.Value = webFishEye.SeparatorWidth;
            sldIndividualHeight.Value = webFishEyeButton.SeparatorHeight;
			sldIndividualWidth.Value = webFishEyeButton.SeparatorWidth;
		}

		public void OnReset(ISample sample)
		{
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
			WebFishEyeButton webFishEyeButton = webFishEye.Buttons[1];
			webFishEye.SeparatorMode = WebFishEyeSeparatorMode.IncludeReflection;
			webFishEye.SeparatorHeight = 80;
			webFishEye.SeparatorWidth = 24;
			webFishEyeButton.SeparatorMode = WebFishEyeSeparatorMode.DefaultMode;
			webFishEyeButton.SeparatorHeight = -1;
			webFishEyeButton.SeparatorWidth = -1;
            webFishEye.RefreshUIElement();
		}
	}
}
