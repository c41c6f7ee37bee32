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

        public bool OnApply(ISample sample)
        {
            // A non-WebCoverFlow first child gives null here, and the Tag assignment then throws
            // into the alert.
            NorroRa.Silverlight.WebAqua.WebCoverFlow _WebCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            try
            {
                // Tag records which preset was applied so OnLoad can restore the radio. These
                // strings must match the ones OnLoad compares.
                if (rdoSampleDefault.IsChecked.Value == true)
                {
                    _WebCoverFlow.Tag = "Default";
                    _WebCoverFlow.ItemReflection = NorroRa.Silverlight.WebAqua.WebCoverFlow.GetInitializeReflectionSettings();
                }
                else if (rdoSample1.IsChecked.Value == true)
                {
                    _WebCoverFlow.Tag = "Sample 1";
                    LinearGradientBrush lg = new LinearGradientBrush();
                    // With relative mapping, the item's far corner (1,1) projects to about offset
                    // 0.5 on this axis, so alpha peaks near 64, not 128.
                    lg.StartPoint = new Point(0.4, 0.4);
                    lg.EndPoint = new Point(1.8, 0.7);
                    GradientStop gd = new GradientStop();
                    // The stops run from fully transparent white at offset 0 to black with alpha
                    // 128 at offset 1.
                    gd.Color = Color.FromArgb(0, 255, 255, 255);
                    GradientStop gd1 = new GradientStop();
                    gd1.Color = Color.FromArgb(128, 0, 0, 0);
                    gd1.Offset = 1;
                    lg.GradientStops.Add(gd);
                    lg.GradientStops.Add(gd1);
                    _WebCoverFlow.ItemReflection = lg;
                }
                else if (rdoSample2.IsChecked.Value == true)
                {
                    _WebCoverFlow.Tag = "Sample 2";
                    // This uses the same two stops as Sample 1, spread radially from the centre.
                    RadialGradientBrush lg = new RadialGradientBrush();
                    lg.GradientOrigin = new Point(0.5, 0.5);
                    GradientStop gd = new GradientStop();
                    gd.Color = Color.FromArgb(0, 255, 255, 255);
                    GradientStop gd1 = new GradientStop();
                    gd1.Color = Color.FromArgb(128, 0, 0, 0);
                    gd1.Offset = 1;
                    lg.GradientStops.Add(gd);
                    lg.GradientStops.Add(gd1);
                    _WebCoverFlow.ItemReflection = lg;
                }
                // The gap is applied whatever preset is chosen, even when no radio is checked.
                _WebCoverFlow.ReflectionGap = sldReflectionGap.Value;

                _WebCoverFlow.RefreshUIElement();
                _WebCoverFlow.Flow(true);

                return true;
            }
            catch (Exception ex)
            {
                HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\nPlease review your input and ensure that the values are valid.\n\nError details:\n" + ex.ToString());
                return false;
            }
        }

        public void OnLoad(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow _WebCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            // OnLoad rebuilds the brush from Tag, so the brush code here must stay in step with
            // OnApply.
            sldReflectionGap.Value = _WebCoverFlow.ReflectionGap;
            // A null or "Default" Tag means the default preset. A non-string or unknown Tag leaves
            // the radios and the brush unchanged.
            if(_WebCoverFlow.Tag == null || _WebCoverFlow.Tag as string == "Default")
            {
                rdoSampleDefault.IsChecked = true;
                _WebCoverFlow.ItemReflection = NorroRa.Silverlight.WebAqua.WebCoverFlow.GetInitializeReflectionSettings();
            }
            else
            {
                string str = _WebCoverFlow.Tag as string;
                if (str == "Sample 1")
                {
                    rdoSample1.IsChecked = true;
                    LinearGradientBrush lg = new LinearGradientBrush();
                    lg.StartPoint = new Point(0.4, 0.4);
                    lg.EndPoint = new Point(1.8, 0.7);
                    GradientStop gd = new GradientStop();
                    gd.Color = Color.FromArgb(0, 255, 255, 255);
                    GradientStop gd1 = new GradientStop();
                    gd1.Color = Color.FromArgb(128, 0, 0, 0);
                    gd1.Offset = 1;
                    lg.GradientStops.Add(gd);
                    lg.GradientStops.Add(gd1);
                    _WebCoverFlow.ItemReflection = lg;
                }
                else if (str == "Sample 2")
                {
                    rdoSample2.IsChecked = true;
                    RadialGradientBrush lg = new RadialGradientBrush();
                    lg.GradientOrigin = new Point(0.5, 0.5);
                    GradientStop gd = new GradientStop();
                    gd.Color = Color.FromArgb(0, 255, 255, 255);
                    GradientStop gd1 = new GradientStop();
                    gd1.Color = Color.FromArgb(128, 0, 0, 0);
                    gd1.Offset = 1;
                    lg.GradientStops.Add(gd);
                    lg.GradientStops.Add(gd1);
                    _WebCoverFlow.ItemReflection = lg;
                }
            }
        }

        public void OnReset(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow _WebCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            // Clearing Tag makes the next OnLoad select the default radio again.
            _WebCoverFlow.Tag = null;
            _WebCoverFlow.ItemReflection = NorroRa.Silverlight.WebAqua.WebCoverFlow.GetInitializeReflectionSettings();
            // The default gap is 0.
            _WebCoverFlow.ReflectionGap = 0;
            _WebCoverFlow.RefreshUIElement();
            _WebCoverFlow.Flow(true);
        }
    }
}
