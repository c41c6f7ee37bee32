/*
 * Options panel that reads, applies and resets the reflection settings of a WebFishEye taken from
 * the sample's main control. OnLoad copies the control's state into the radio buttons and gap
 * slider. OnApply writes the selections back and refreshes the control, and OnReset restores the
 * defaults. The control's Tag records which reflection style was chosen ("Default", "Sample 1" or
 * "Sample 2"), so OnLoad can reselect the matching radio button and rebuild the same brush.
 * OnReset clears Tag to null, which OnLoad reads as the default.
 */
using System;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using Sirius2.Classes;
using NorroRa.Silverlight.WebAqua;

namespace Sirius2.WebFishEye
{
    public partial class VisualEffectReflection_Options : UserControl, ISampleOptions
    {
        public VisualEffectReflection_Options()
        {
            InitializeComponent();
        }

        #region ISampleOptions Members

        /// <summary>
        /// Any exception is caught, shown in a browser alert and turned into a false return. That
        /// includes a null from the as-cast when the main control is not a WebFishEye, and a null
        /// IsChecked on a radio button.
        /// </summary>
        public bool OnApply(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            try
            {
                // When neither global radio button is checked, ReflectionEffectEnabled keeps its
                // current value.
                if(rdoGlobalYes.IsChecked.Value) webFishEye.ReflectionEffectEnabled = WebFishEyeBooleanValue.True;
                else if (rdoGlobalNo.IsChecked.Value) webFishEye.ReflectionEffectEnabled = WebFishEyeBooleanValue.False;
           

                // OnLoad matches on the Tag string written with each style, so the strings and
                // brushes in both methods must stay in step. With no style radio button checked,
                // ButtonReflection and Tag stay as they were.
                if (rdoSampleDefault.IsChecked.Value) 
                {
                    webFishEye.ButtonReflection = NorroRa.Silverlight.ImageReflector.GetInitializeReflectionSettings();
                    webFishEye.Tag = "Default";
                }
                else if (rdoSample1.IsChecked.Value)
                {
                    //reflexo mais claro - horizontal
                    webFishEye.Tag = "Sample 1";
                        // Relative to the element's box, the gradient axis runs from (0.4,0.4) to
                        // (1.8,0.7). The corners therefore project to offsets from about -0.33 at
                        // (0,0), padded to the first stop, up to about 0.50 at (1,1). The visible
                        // part fades from transparent only to roughly alpha 64, never reaching the
                        // stop at offset 1.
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
                        webFishEye.ButtonReflection = maskBrush;

                }
                    else if (rdoSample2.IsChecked.Value)
                {
                    //reflexo mais claro - radial

                    webFishEye.Tag = "Sample 2";
                    // With the origin at the center, the brush is transparent white there and
                    // shades to black at alpha 128 (about half opacity) at the gradient's edge.
                    RadialGradientBrush maskBrush = new RadialGradientBrush();
                    maskBrush.GradientOrigin = new Point(0.5, 0.5);
                    GradientStop gradientStop1 = new GradientStop();
                    gradientStop1.Color = Color.FromArgb(0, 255, 255, 255);
                    GradientStop gradientStop2 = new GradientStop();
                    gradientStop2.Color = Color.FromArgb(128, 0, 0, 0);
                    gradientStop2.Offset = 1;
                    maskBrush.GradientStops.Add(gradientStop1);
                    maskBrush.GradientStops.Add(gradientStop2);
                    webFishEye.ButtonReflection = maskBrush;
                }

                // The gap is taken straight from the slider, whichever radio buttons are set.
                webFishEye.ReflectionGap = sldReflectionGap.Value;

                webFishEye.RefreshUIElement();

                return true;
            }
            catch (Exception ex)
            {
                HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\n" +
                                      "Please review your input and ensure that the values are valid.\n\n" +
                                      "Error details:\n" + ex);
                return false;
            }
        }

        /// <summary>
        /// This runs outside any try block, so exceptions here reach the caller. Besides filling
        /// the panel's controls, it reassigns ButtonReflection from the Tag, so loading can change
        /// the control's look.
        /// </summary>
        public void OnLoad(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;


            // Any value other than True or False leaves both global radio buttons as they were.
            switch (webFishEye.ReflectionEffectEnabled)
            {
                case WebFishEyeBooleanValue.True:
                    rdoGlobalYes.IsChecked = true;
                    break;
                case WebFishEyeBooleanValue.False:
                    rdoGlobalNo.IsChecked = true;
                    break;
            }


            
            // A null Tag, which is what OnReset leaves, or a "Default" Tag means the default style.
            if (webFishEye.Tag == null || webFishEye.Tag as string == "Default")
            {
                rdoSampleDefault.IsChecked = true;
                webFishEye.ButtonReflection = NorroRa.Silverlight.ImageReflector.GetInitializeReflectionSettings(); 
            }
            else
            {
                // A Tag that is not a string, or a string other than the two sample names, matches
                // neither branch. No radio button is selected and ButtonReflection is left alone.
                string tag = webFishEye.Tag as string;

                if (tag == "Sample 1")
                {
                    rdoSample1.IsChecked = true;
                    // This is the same brush as the Sample 1 branch of OnApply.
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
                    webFishEye.ButtonReflection = maskBrush;
                }
                else if (tag == "Sample 2")
                {
                    rdoSample2.IsChecked = true;
                    // This is the same brush as the Sample 2 branch of OnApply.
                    RadialGradientBrush maskBrush = new RadialGradientBrush();
                    maskBrush.GradientOrigin = new Point(0.5, 0.5);
                    GradientStop gradientStop1 = new GradientStop();
                    gradientStop1.Color = Color.FromArgb(0, 255, 255, 255);
                    GradientStop gradientStop2 = new GradientStop();
                    gradientStop2.Color = Color.FromArgb(128, 0, 0, 0);
                    gradientStop2.Offset = 1;
                    maskBrush.GradientStops.Add(gradientStop1);
                    maskBrush.GradientStops.Add(gradientStop2);
                    webFishEye.ButtonReflection = maskBrush;
                }

            }

            sldReflectionGap.Value = webFishEye.ReflectionGap;
        }

        /// <summary>
        /// Puts back the default reflection brush, enables reflection with a gap of 0 and clears
        /// Tag. The panel's radio buttons and slider are not updated here.
        /// </summary>
        public void OnReset(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            webFishEye.ButtonReflection = NorroRa.Silverlight.ImageReflector.GetInitializeReflectionSettings();
            webFishEye.ReflectionEffectEnabled = WebFishEyeBooleanValue.True;
            webFishEye.ReflectionGap = 0;
            webFishEye.Tag = null;
            webFishEye.RefreshUIElement();
        }

        #endregion
    }
}
