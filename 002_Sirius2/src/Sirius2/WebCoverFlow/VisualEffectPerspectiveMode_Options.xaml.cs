/*
 * Lets a user view and change two perspective values of a cover-flow control through two sliders.
 * OnLoad copies the control's current values into the sliders. OnApply writes the sliders back,
 * then refreshes and re-flows the control, and shows a browser alert and returns false if anything
 * throws. OnReset writes fixed values straight to the control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Sirius2.Classes;
using NorroRa.Silverlight.WebAqua;
using System.Windows.Resources;

namespace Sirius2.WebCoverFlow
{
	public partial class VisualEffectPerspectiveMode_Options : UserControl, ISampleOptions
	{

		#region Constructor

		public VisualEffectPerspectiveMode_Options()
		{
			InitializeComponent();
		}

		#endregion

		#region ISampleOptions Members

		public bool OnApply(ISample sample)
		{
			var webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
			try
			{
				webCoverFlow.PerspectiveTop = this.sldPerspectiveTop.Value;
				webCoverFlow.PerspectiveBottom = this.sldPerspectiveBottom.Value;

				// The refresh and re-flow run only after both properties are set, so they see the
				// new pair together; OnReset ends with the same two calls in the same order.
				webCoverFlow.RefreshUIElement();
                webCoverFlow.Flow(true);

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
		public void OnLoad(ISample sample)
		{
			var webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
			
			this.sldPerspectiveTop.Value = webCoverFlow.PerspectiveTop;
			this.sldPerspectiveBottom.Value = webCoverFlow.PerspectiveBottom;
		}
		public void OnReset(ISample sample)
		{
			var webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

			// These are fixed defaults. The sliders are not touched here, so they keep their old
			// values until OnLoad runs again.
			webCoverFlow.PerspectiveTop = 0.1875;
			webCoverFlow.PerspectiveBottom = 5.000;

			webCoverFlow.RefreshUIElement();
            webCoverFlow.Flow(true);
		}

		#endregion

	}
}
