/*
 * Maps the jumping-effect settings of a WebFishEye to radio buttons and sliders in two groups:
 * global values on the WebFishEye itself and individual values on its first button. OnLoad reads
 * both groups into the controls, OnApply writes the checked choices and slider heights back and
 * refreshes once, and OnReset puts fixed defaults on the WebFishEye alone. The button's enable and
 * direction settings offer a Default choice beside the explicit ones, while the global enable is
 * only ever set to Yes or No here.
 */
using Sirius2.Classes;
using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using NorroRa.Silverlight;
using NorroRa.Silverlight.WebAqua;

namespace Sirius2.WebFishEye
{
    public partial class VisualEffectJumping_Options : UserControl, ISampleOptions
    {
        public VisualEffectJumping_Options()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        /// <summary>
        /// Writes the global settings, then the first button's settings, then refreshes; it returns
        /// true on success, or shows an alert with the exception details and returns false, keeping
        /// whatever was assigned before the failure.
        /// </summary>
        public bool OnApply(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye CurrentWebFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            // Individual settings apply to the first button only, so the WebFishEye needs at least
            // one button.
            WebFishEyeButton CurrentWebFishEyeButton = CurrentWebFishEye.Buttons[0];
            
            try
            {
                // In each radio chain the first checked button wins, and if none is checked the
                // property keeps its previous value; a null IsChecked makes .Value throw, which
                // the catch reports.
                if (rdoGlobalYes.IsChecked.Value)
                {
                    CurrentWebFishEye.JumpingEffectEnabled = WebFishEyeBooleanValue.Yes;
                }
                else if (rdoGlobalNo.IsChecked.Value)
                {
                    CurrentWebFishEye.JumpingEffectEnabled = WebFishEyeBooleanValue.No;
                }

                // Slider values are copied as they are, with no range check here; any limits come
                // from the sliders' own minimum and maximum.
                CurrentWebFishEye.JumpingEffectHeight = sldGlobalHeight.Value;
 
                if (rdoGlobalDefault.IsChecked.Value)
                {
                    CurrentWebFishEye.JumpingEffectDirection = WebFishEyeJumpingDirection.Default;
                }
                else if (rdoGlobalTop.IsChecked.Value)
                {
                    CurrentWebFishEye.JumpingEffectDirection = WebFishEyeJumpingDirection.Top;
                }
                else if (rdoGlobalBottom.IsChecked.Value)
                {
                    CurrentWebFishEye.JumpingEffectDirection = WebFishEyeJumpingDirection.Bottom;
                }
                else if (rdoGlobalLeft.IsChecked.Value)
                {
                    CurrentWebFishEye.JumpingEffectDirection = WebFishEyeJumpingDirection.Left;
                }
                else if (rdoGlobalRIght.IsChecked.Value)
                {
                    CurrentWebFishEye.JumpingEffectDirection = WebFishEyeJumpingDirection.Right;
                }


                // Unlike the global group, the button's enable setting can be set back to Default.
                if (rdoIndividualDefaultEnable.IsChecked.Value)
                {
                    CurrentWebFishEyeButton.JumpingEffectEnabled = WebFishEyeBooleanValue.Default;
                }
                else if (rdoIndividualYes.IsChecked.Value)
                {
                    CurrentWebFishEyeButton.JumpingEffectEnabled = WebFishEyeBooleanValue.Yes;
                }
                else if (rdoIndividualNo.IsChecked.Value)
                {
                    CurrentWebFishEyeButton.JumpingEffectEnabled = WebFishEyeBooleanValue.No;
                }

                // The individual height is written even when the enable choice is Default.
                CurrentWebFishEyeButton.JumpingEffectHeight = sldIndividualHeight.Value;
                
                if (rdoIndividualDefault.IsChecked.Value)
                {
                    CurrentWebFishEyeButton.JumpingEffectDirection = WebFishEyeJumpingDirection.Default;
                }
                else if (rdoIndividualTop.IsChecked.Value)
                {
                    CurrentWebFishEyeButton.JumpingEffectDirection = WebFishEyeJumpingDirection.Top;
                }
                else if (rdoIndividualBottom.IsChecked.Value)
                {
                    CurrentWebFishEyeButton.JumpingEffectDirection = WebFishEyeJumpingDirection.Bottom;
                }
                else if (rdoIndividualLeft.IsChecked.Value)
                {
                    CurrentWebFishEyeButton.JumpingEffectDirection = WebFishEyeJumpingDirection.Left;
                }
                else if (rdoIndividualRIght.IsChecked.Value)
                {
                    CurrentWebFishEyeButton.JumpingEffectDirection = WebFishEyeJumpingDirection.Right;
                }


                // A single refresh after both groups are written, so the WebFishEye redraws with
                // the combined global and button values.
                CurrentWebFishEye.RefreshUIElement();

                return true;
            }
            catch (Exception ex)
            {
                HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings." +
                                        "\nPlease review your input and ensure that the values are valid." +
                                        "\n\nError details:" +
                                        "\n" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Sets both sliders first, then checks the radio matching each enum value; a value not
        /// listed in a switch leaves that group's radios as they were.
        /// </summary>
        public void OnLoad(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye CurrentWebFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            WebFishEyeButton CurrentWebFishEyeButton = CurrentWebFishEye.Buttons[0];
            
            sldGlobalHeight.Value = CurrentWebFishEye.JumpingEffectHeight;
            sldIndividualHeight.Value = CurrentWebFishEyeButton.JumpingEffectHeight;

            // Only Yes and No are matched for the global enable, the same two choices OnApply can
            // write there.
            switch (CurrentWebFishEye.JumpingEffectEnabled)
            {
                case WebFishEyeBooleanValue.Yes:
                    rdoGlobalYes.IsChecked = true;
                    break;
                case WebFishEyeBooleanValue.No:
                    rdoGlobalNo.IsChecked = true;
                    break;
            }          
            
            switch (CurrentWebFishEye.JumpingEffectDirection)
            {
                case WebFishEyeJumpingDirection.Default:
                    rdoGlobalDefault.IsChecked = true;
                    break;
                case WebFishEyeJumpingDirection.Top:
                    rdoGlobalTop.IsChecked = true;
                    break;
                case WebFishEyeJumpingDirection.Bottom:
                    rdoGlobalBottom.IsChecked = true;
                    break;
                case WebFishEyeJumpingDirection.Left:
                    rdoGlobalLeft.IsChecked = true;
                    break;
                case WebFishEyeJumpingDirection.Right:
                    rdoGlobalRIght.IsChecked = true;
                    break;
            }


            // The button group adds Default, so all three values the apply path can write are read
            // back.
            switch (CurrentWebFishEyeButton.JumpingEffectEnabled)
            {
                case WebFishEyeBooleanValue.Default:
                    rdoIndividualDefaultEnable.IsChecked = true;
                    break;
                case WebFishEyeBooleanValue.Yes:
                    rdoIndividualYes.IsChecked = true;
                    break;
                case WebFishEyeBooleanValue.No:
                    rdoIndividualNo.IsChecked = true;
                    break;
            }

            switch (CurrentWebFishEyeButton.JumpingEffectDirection)
            {
                case WebFishEyeJumpingDirection.Default:
                    rdoIndividualDefault.IsChecked = true;
                    break;
                case WebFishEyeJumpingDirection.Top:
                    rdoIndividualTop.IsChecked = true;
                    break;
                case WebFishEyeJumpingDirection.Bottom:
                    rdoIndividualBottom.IsChecked = true;
                    break;
                case WebFishEyeJumpingDirection.Left:
                    rdoIndividualLeft.IsChecked = true;
                    break;
                case WebFishEyeJumpingDirection.Right:
                    rdoIndividualRIght.IsChecked = true;
                    break;
            }
        }

        /// <summary>
        /// Restores defaults on the WebFishEye and its first button and refreshes; the radios and
        /// sliders are not updated here.
        /// </summary>
        public void OnReset(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye CurrentWebFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;
            WebFishEyeButton CurrentWebFishEyeButton = CurrentWebFishEye.Buttons[0];

            CurrentWebFishEye.JumpingEffectEnabled = WebFishEyeBooleanValue.Yes;
            CurrentWebFishEye.JumpingEffectDirection = WebFishEyeJumpingDirection.Default;
            CurrentWebFishEye.JumpingEffectHeight = 40;

            // Button values are reset to Default and -1 rather than copied from the global values
            // set just above.
            CurrentWebFishEyeButton.JumpingEffectEnabled = WebFishEyeBooleanValue.Default;
            CurrentWebFishEyeButton.JumpingEffectDirection = WebFishEyeJumpingDirection.Default;
            CurrentWebFishEyeButton.JumpingEffectHeight = -1;

            CurrentWebFishEye.RefreshUIElement();
        }
    }
}
