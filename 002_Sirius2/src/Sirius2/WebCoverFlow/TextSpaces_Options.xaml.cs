/*
 * Edits the title and subtitle spacing of a WebCoverFlow, taken from the sample's main control,
 * with two sliders. OnLoad copies the current spacings into the sliders. OnApply writes the slider
 * values back, redraws and re-flows the control, and on any exception shows a browser alert and
 * returns false. OnReset sets both spacings to 18.
 */
using NorroRa.Silverlight.WebAqua;
using Sirius2.Classes;
using System;
using System.Windows.Browser;
using System.Windows.Controls;

namespace Sirius2.WebCoverFlow
{
	public partial class TextSpaces_Options : UserControl, ISampleOptions
	{
		public TextSpaces_Options()
		{
			InitializeComponent();
		}

		public bool OnApply(ISample sample)
		{
		    // The as-cast yields null if the main control is not a WebCoverFlow, so the first
		    // property set inside the try throws and reaches the alert.
		    NorroRa.Silverlight.WebAqua.WebCoverFlow webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
			try
			{
				webCoverFlow.TitleSpace = sldTitleSpace.Value;
				webCoverFlow.SubTitleSpace = sldSubTitleSpace.Value;
                webCoverFlow.RefreshUIElement();
				// The refresh runs after both spacings are set, so the new layout uses both
				// values.
				webCoverFlow.Flow(true);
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
		    NorroRa.Silverlight.WebAqua.WebCoverFlow webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
			sldTitleSpace.Value = webCoverFlow.TitleSpace;
			sldSubTitleSpace.Value = webCoverFlow.SubTitleSpace;
		}

		public void OnReset(ISample sample)
		{
		    NorroRa.Silverlight.WebAqua.WebCoverFlow webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
			webCoverFlow.TitleSpace = 18;
			webCoverFlow.SubTitleSpace = 18;
            webCoverFlow.RefreshUIElement();
			webCoverFlow.Flow(true);
		}
	}
}
