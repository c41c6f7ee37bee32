/*
 * Binds checkboxes, sliders and dock radio buttons to a WebFishEye taken from the sample's main
 * control. OnLoad reads the control's settings into these inputs. OnApply writes them back,
 * redraws, and starts auto-hide when it is enabled. OnReset returns the control to fixed defaults
 * and redraws. OnApply reports any exception in a browser alert and returns false.
 */
using NorroRa.Silverlight.WebAqua;
using Sirius2.Classes;
using System;
using System.Windows.Browser;
using System.Windows.Controls;

namespace Sirius2.WebFishEye
{
	public partial class FirstExperience_Options : UserControl, ISampleOptions
	{
		public FirstExperience_Options()
		{
			InitializeComponent();
		}

		public bool OnApply(ISample sample)
		{
			NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
			try
			{
				// IsChecked is a nullable bool, so .Value throws for an indeterminate checkbox,
				// and the catch then reports it.
				webFishEye.AutoHide = chkAutoHide.IsChecked.Value;
                webFishEye.SpotlightEffectEnabled = chkSpotlight.IsChecked.Value ? WebFishEyeBooleanValue.True : WebFishEyeBooleanValue.False;
                webFishEye.ButtonSize = sldButtonSize.Value;
                webFishEye.MagnifiedSize = sldMagnifiedSize.Value;
				webFishEye.StackArcDegree = sldArcDegree.Value;
				// If none of the three dock radio buttons is checked, SetDock is skipped and the
				// current dock mode is kept.
				if (rdoDockTop.IsChecked.Value)
					webFishEye.SetDock(WebFishEyeDockMode.Top);
				else if (rdoDockRight.IsChecked.Value)
					webFishEye.SetDock(WebFishEyeDockMode.Right);
				else if (rdoDockBottom.IsChecked.Value)
					webFishEye.SetDock(WebFishEyeDockMode.Bottom);
                webFishEye.RefreshUIElement();
				// Auto-hide starts only after the redraw and only when the newly applied AutoHide
				// value is true.
				if (webFishEye.AutoHide)
					webFishEye.StartAutoHide();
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
			chkAutoHide.IsChecked = webFishEye.AutoHide;
            chkSpotlight.IsChecked = webFishEye.SpotlightEffectEnabled == WebFishEyeBooleanValue.True;
            sldButtonSize.Value = webFishEye.ButtonSize;
            sldMagnifiedSize.Value = webFishEye.MagnifiedSize;
			sldArcDegree.Value = webFishEye.StackArcDegree;
			// A dock mode other than these three leaves every dock radio button as it was.
			switch (webFishEye.DockMode)
			{
				case WebFishEyeDockMode.Bottom: rdoDockBottom.IsChecked = true; break;
				case WebFishEyeDockMode.Right: rdoDockRight.IsChecked = true; break;
				case WebFishEyeDockMode.Top: rdoDockTop.IsChecked = true; break;
			}
		}

		public void OnReset(ISample sample)
		{
			NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
			webFishEye.AutoHide = false;
			webFishEye.SpotlightEffectEnabled = WebFishEyeBooleanValue.False;
			webFishEye.ButtonSize = 64;
			webFishEye.MagnifiedSize = 128;
			webFishEye.StackArcDegree = 5;
			// Reset assigns DockMode directly rather than calling SetDock as OnApply does. It does
			// not start auto-hide, because AutoHide has just been set to false.
			webFishEye.DockMode = WebFishEyeDockMode.Bottom;
            webFishEye.RefreshUIElement();
		}
	}
}
