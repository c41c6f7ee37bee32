/*
 * Options panel for the spotlight effect of a WebFishEye held by a sample. OnLoad maps
 * SpotlightEffectEnabled onto a yes/no radio pair and the initial opacity onto a slider, OnApply
 * maps them back and refreshes, and OnReset restores fixed values. Each method reaches the control
 * through the sample's GetMainControlObject.
 */
#region Usings

using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using NorroRa.Silverlight.WebAqua;
using Sirius2.Classes;

#endregion

namespace Sirius2.WebFishEye
{
    public partial class VisualEffectSpotlight_Options : UserControl, ISampleOptions
    {
        #region (-) Constructors

        public VisualEffectSpotlight_Options()
        {
            InitializeComponent();
        }

        #endregion

        #region (-) Functions

        public bool OnApply(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;

            try
            {
                // IsChecked is a nullable bool; reading Value when it is null throws, which the
                // catch below turns into an alert and false.
                if (rdoGlobalYes.IsChecked.Value)
                {
                    webFishEye.SpotlightEffectEnabled = WebFishEyeBooleanValue.True;
                }
                else if (rdoGlobalNo.IsChecked.Value)
                {
                    // If neither radio is checked, SpotlightEffectEnabled keeps its current value
                    // and only the opacity changes.
                    webFishEye.SpotlightEffectEnabled = WebFishEyeBooleanValue.False;
                }

                // The opacity is written whatever the radio buttons say.
                webFishEye.SpotlightEffectInitialOpacity = sldInitialOpacity.Value;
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

            // Checking the enabled state.
            switch (webFishEye.SpotlightEffectEnabled)
            {
                // Any enum value other than True or False leaves both radio buttons as they were.
                case WebFishEyeBooleanValue.True:
                    rdoGlobalYes.IsChecked = true;
                    break;
                case WebFishEyeBooleanValue.False:
                    rdoGlobalNo.IsChecked = true;
                    break;
            }

            sldInitialOpacity.Value = webFishEye.SpotlightEffectInitialOpacity;
        }

        public void OnReset(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;

            // Global values.
            webFishEye.SpotlightEffectEnabled = WebFishEyeBooleanValue.True;
            // Reset turns the spotlight on with opacity 0.25; the radio buttons and slider are
            // left unchanged.
            webFishEye.SpotlightEffectInitialOpacity = 0.25;
            webFishEye.RefreshUIElement();
        }

        #endregion
    }
}
