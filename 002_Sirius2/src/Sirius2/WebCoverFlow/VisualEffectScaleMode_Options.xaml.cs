/*
 * Options panel for the perspective settings of a WebCoverFlow held by a sample. OnLoad copies
 * PerspectiveDistance and PerspectivePoint into two sliders, OnApply writes the slider values back
 * and redraws, and OnReset restores fixed values. Each method reaches the control through the
 * sample's GetMainControlObject and an as-cast.
 */
#region Usings

using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using NorroRa.Silverlight.WebAqua;
using Sirius2.Classes;

#endregion

namespace Sirius2.WebCoverFlow
{
    public partial class VisualEffectScaleMode_Options : UserControl, ISampleOptions
    {
        #region (-) Constructors

        public VisualEffectScaleMode_Options()
        {
            InitializeComponent();
        }

        #endregion

        #region (-) Functions

        public bool OnApply(ISample sample)
        {
            // The as-cast gives null when the main control is not a WebCoverFlow, and the first
            // property write below then throws inside the try.
            NorroRa.Silverlight.WebAqua.WebCoverFlow webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            try
            {
                webCoverFlow.PerspectiveDistance = sldPerspectiveDistance.Value;
                webCoverFlow.PerspectivePoint = sldPersepectivePoint.Value;
                // RefreshUIElement and then Flow(true) follow the property writes, in the same
                // order as in OnReset.
                webCoverFlow.RefreshUIElement();
                webCoverFlow.Flow(true);

                return true;
            }
            catch (Exception ex)
            {
                // Any exception shows a browser alert with its full text and returns false to the
                // caller instead of propagating.
                HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\nPlease review your input and ensure that the values are valid.\n\nError details:\n" + ex.ToString());

                return false;
            }
        }

        public void OnLoad(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            // Slider values take the control's current settings, so a later OnApply without user
            // changes writes the same values back.
            sldPerspectiveDistance.Value = webCoverFlow.PerspectiveDistance;
            sldPersepectivePoint.Value = webCoverFlow.PerspectivePoint;
        }

        public void OnReset(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            // Reset values are a distance of 800 and a point of 0.6; the sliders are not touched
            // here and keep their old positions.
            webCoverFlow.PerspectiveDistance = 800.0d;
            webCoverFlow.PerspectivePoint = 0.6d;
            webCoverFlow.RefreshUIElement();
            webCoverFlow.Flow(true);
        }

        #endregion
    }
}
