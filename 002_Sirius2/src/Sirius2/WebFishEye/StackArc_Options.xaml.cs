/*
 * Options panel that edits a WebFishEye's stack arc: its degree, direction, button size and speed
 * ratio. OnLoad copies the control's values into sliders and radios, and OnApply writes them back
 * and refreshes. OnReset writes fixed defaults to the control only.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using NorroRa.Silverlight.WebAqua;
using Sirius2.Classes;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;

namespace Sirius2.WebFishEye
{
    public partial class StackArc_Options : UserControl, Sirius2.Classes.ISampleOptions
    {
        public StackArc_Options()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any throw ends in an alert and false, including one from a null control given by the
        /// as-cast or from an indeterminate radio. Values set before the throw stay set.
        /// </summary>
        public bool OnApply(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;

            try
            {
                webFishEye.StackArcDegree = sldArcDegree.Value;
                // Only rdoLeft is read, and any state but checked gives Right.
                webFishEye.StackArcDirection = rdoLeft.IsChecked.Value ? WebFishEyeStackArcDirection.Left : WebFishEyeStackArcDirection.Right;
                webFishEye.StackButtonSize = sldStackButtonSize.Value;
                webFishEye.StackButtonSpeedRatio = sldSpeedRatio.Value;
                webFishEye.RefreshUIElement();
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
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;

            sldArcDegree.Value = webFishEye.StackArcDegree;
            // Left shows as rdoLeft, and every other direction value checks rdoRight.
            if (webFishEye.StackArcDirection == WebFishEyeStackArcDirection.Left)
            {
                rdoLeft.IsChecked = true;
            }
            else
            {
                rdoRight.IsChecked = true;
            }
            sldStackButtonSize.Value = webFishEye.StackButtonSize;
            sldSpeedRatio.Value = webFishEye.StackButtonSpeedRatio;
        }

        public void OnReset(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;

            // Defaults are arc 3, direction Right, button size 48 and speed ratio 1.5, and the
            // inputs are not updated.
            webFishEye.StackArcDegree = 3;
            webFishEye.StackArcDirection = WebFishEyeStackArcDirection.Right;
            webFishEye.StackButtonSize = 48;
            webFishEye.StackButtonSpeedRatio = 1.5;
            webFishEye.RefreshUIElement();
        }
    }
}
