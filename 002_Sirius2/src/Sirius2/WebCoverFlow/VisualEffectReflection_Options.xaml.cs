/*
 * Options panel that picks one of three reflection presets for a WebCoverFlow and sets its
 * reflection gap. The control's Tag carries the chosen preset as a string, so a later OnLoad can
 * check the matching radio button and rebuild the brush. OnApply writes that marker, the brush and
 * the gap, then refreshes and re-flows. The two custom brushes are built identically in OnApply
 * and OnLoad, so editing one copy without the other makes OnLoad replace the applied brush with a
 * different one.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using NorroRa.Silverlight.WebAqua;
using Sirius2.Classes;
using System.Windows.Browser;

namespace Sirius2.WebCoverFlow
{
    public partial class VisualEffectReflection_Options : UserControl, Sirius2.Classes.ISampleOptions
    {
        public VisualEffectReflection_Options()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With no preset radio checked, Tag and brush stay as they were but the gap is still
        /// applied. Any throw, including one from a null control given by the as-cast, ends in an
        /// alert and false.
        /// </summary>
        public bool OnApply(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            try
            {
                if (rdoSampleDefault.IsChecked.Value)
                {
                    // OnLoad matches these exact strings, so they must stay identical in both
                    // methods.
                    webCoverFlow.Tag = "Default";
                    webCoverFlow.ItemReflection = NorroRa.Silverlight.WebAqua.WebCoverFlow.GetInitializeReflectionSettings();
                }
                else if (rdoSample1.IsChecked.Value)
                {
                    webCoverFlow.Tag = "Sample 1";
                    // Brush that fades from fully transparent white at offset 0 to black at alpha
                    // 128 of 255, about half opacity, at offset 1. The gradient runs along a line
                    // from (0.4, 0.4) to (1.8, 0.7) in relative coordinates.
                    LinearGradientBrush maskBrush = new LinearGradientBrush();
                    maskBrush.StartPoint = new Point(0.4, 0.4);
                    maskBrush.EndPoint = new Point(1.8, 0.7);
                    GradientStop maskGradientStop1 = new GradientStop();
                    maskGradientStop1.Color = Color.FromArgb(0, 255, 255, 255);
                    GradientStop maskGradientStop2 = new GradientStop();
                    maskGradientStop2.Color = Color.FromArgb(128, 0, 0, 0);
                    maskGradientStop2.Offset = 1;
                    maskBrush.GradientStops.Add(maskGradientStop1);
                    maskBrush.GradientStops.Add(maskGradientStop2);
                    webCoverFlow.ItemReflection = maskBrush;
                }
                else if (rdoSample2.IsChecked.Value)
                {
                    webCoverFlow.Tag = "Sample 2";
                    // Same two stops as Sample 1, spread radially from the centre (0.5, 0.5).
                    RadialGradientBrush maskBrush = new RadialGradientBrush();
                    maskBrush.GradientOrigin = new Point(0.5, 0.5);
                    GradientStop maskGradientStop1 = new GradientStop();
                    maskGradientStop1.Color = Color.FromArgb(0, 255, 255, 255);
                    GradientStop maskGradientStop2 = new GradientStop();
                    maskGradientStop2.Color = Color.FromArgb(128, 0, 0, 0);
                    maskGradientStop2.Offset = 1;
                    maskBrush.GradientStops.Add(maskGradientStop1);
                    maskBrush.GradientStops.Add(maskGradientStop2);
                    webCoverFlow.ItemReflection = maskBrush;
                }
                // The gap comes from the slider whichever preset branch ran.
                webCoverFlow.ReflectionGap = sldReflectionGap.Value;

                webCoverFlow.RefreshUIElement();
                webCoverFlow.Flow(true);

                return true;
            }
            catch (Exception ex)
            {
                HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\nPlease review your input and ensure that the values are valid.\n\nError details:\n" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Besides filling the inputs, this assigns a fresh brush to the control for the default
        /// and for both sample tags.
        /// </summary>
        public void OnLoad(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            // The gap is read first, so it is shown even when the Tag matches no preset.
            sldReflectionGap.Value = webCoverFlow.ReflectionGap;
            // A null or "Default" Tag means the default preset. A non-string or unknown Tag leaves
            // the radios and the brush unchanged.
            if(webCoverFlow.Tag == null || webCoverFlow.Tag as string == "Default")
            {
                rdoSampleDefault.IsChecked = true;
                webCoverFlow.ItemReflection = NorroRa.Silverlight.WebAqua.WebCoverFlow.GetInitializeReflectionSettings();
            }
            else
            {
                string tag = webCoverFlow.Tag as string;
                if (tag == "Sample 1")
                {
                    rdoSample1.IsChecked = true;
                    LinearGradientBrush maskBrush = new LinearGradientBrush();
                    maskBrush.StartPoint = new Point(0.4, 0.4);
                    maskBrush.EndPoint = new Point(1.8, 0.7);
                    GradientStop maskGradientStop1 = new GradientStop();
                    maskGradientStop1.Color = Color.FromArgb(0, 255, 255, 255);
                    GradientStop maskGradientStop2 = new GradientStop();
                    maskGradientStop2.Color = Color.FromArgb(128, 0, 0, 0);
                    maskGradientStop2.Offset = 1;
                    maskBrush.GradientStops.Add(maskGradientStop1);
                    maskBrush.GradientStops.Add(maskGradientStop2);
                    webCoverFlow.ItemReflection = maskBrush;
                }
                else if (tag == "Sample 2")
                {
                    rdoSample2.IsChecked = true;
                    RadialGradientBrush maskBrush = new RadialGradientBrush();
                    maskBrush.GradientOrigin = new Point(0.5, 0.5);
                    GradientStop maskGradientStop1 = new GradientStop();
                    maskGradientStop1.Color = Color.FromArgb(0, 255, 255, 255);
                    GradientStop maskGradientStop2 = new GradientStop();
                    maskGradientStop2.Color = Color.FromArgb(128, 0, 0, 0);
                    maskGradientStop2.Offset = 1;
                    maskBrush.GradientStops.Add(maskGradientStop1);
                    maskBrush.GradientStops.Add(maskGradientStop2);
                    webCoverFlow.ItemReflection = maskBrush;
                }
            }
        }

        /// <summary>
        /// Clearing Tag makes the next OnLoad treat the control as using the default preset.
        /// </summary>
        public void OnReset(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow webCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            webCoverFlow.Tag = null;
            webCoverFlow.ItemReflection = NorroRa.Silverlight.WebAqua.WebCoverFlow.GetInitializeReflectionSettings();
            // The gap resets to 0, and the slider keeps its value until OnLoad runs again.
            webCoverFlow.ReflectionGap = 0;
            webCoverFlow.RefreshUIElement();
            webCoverFlow.Flow(true);
        }
    }
}
