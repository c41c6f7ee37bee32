/*
 * Edits the custom-effect settings of a WebFishEye. There is a global flag and effect name on the
 * control itself, and an individual flag and name on its first button only. OnLoad maps the
 * current values onto radio buttons, and OnApply maps the checked radios back to values. OnReset
 * sets fixed defaults and refreshes the control without touching the radios. Effect names are
 * stored as the strings CustomEffect1 to CustomEffect3, or as an empty string when None is chosen.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Sirius2.Classes;
using NorroRa.Silverlight;
using NorroRa.Silverlight.WebAqua;

namespace Sirius2.WebFishEye
{
    public partial class VisualEffectCustom_Options : UserControl, ISampleOptions
    {
        #region Constructor

        public VisualEffectCustom_Options()
        {
            InitializeComponent();
        }

        #endregion

        #region ISampleOptions Members

        public bool OnApply(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye fish;
            WebFishEyeButton button;

            fish = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;

            // Only the first button receives individual settings. This index is read before the
            // try block, so anything it throws goes to the caller instead of the alert.
            button = fish.Buttons[0];

            try
            {
                // If neither Yes nor No is checked, the global flag keeps its previous value. The
                // global group offers no Default choice.
                if (rdoGlobalYes.IsChecked.Value)
                    fish.CustomEffectEnabled = WebFishEyeBooleanValue.True;
                else if (rdoGlobalNo.IsChecked.Value)
                    fish.CustomEffectEnabled = WebFishEyeBooleanValue.False;

                // The final else makes CustomEffect3 the catch-all: whenever None, Sample1 and
                // Sample2 are all unchecked, including when no radio is checked at all,
                // CustomEffect3 is stored.
                if (rdoGlobalNone.IsChecked.Value)
                    fish.CustomEffectName = "";
                else if (rdoGlobalSample1.IsChecked.Value)
                    fish.CustomEffectName = "CustomEffect1";
                else if (rdoGlobalSample2.IsChecked.Value)
                    fish.CustomEffectName = "CustomEffect2";
                else
                    fish.CustomEffectName = "CustomEffect3";

                // Unlike the global flag, the button flag can be set to Default. If none of the
                // three radios is checked, it is left unchanged.
                if (rdoIndividualDefaultEnable.IsChecked.Value)
                    button.CustomEffectEnabled = WebFishEyeBooleanValue.Default;
                else if (rdoIndividualYes.IsChecked.Value)
                    button.CustomEffectEnabled = WebFishEyeBooleanValue.True;
                else if (rdoIndividualNo.IsChecked.Value)
                    button.CustomEffectEnabled = WebFishEyeBooleanValue.False;

                if (rdoIndividualNone.IsChecked.Value)
                    button.CustomEffectName = "";
                else if (rdoIndividualSample1.IsChecked.Value)
                    button.CustomEffectName = "CustomEffect1";
                else if (rdoIndividualSample2.IsChecked.Value)
                    button.CustomEffectName = "CustomEffect2";
                else
                    button.CustomEffectName = "CustomEffect3";

                fish.RefreshUIElement();

                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Browser.HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\n"
                    + "Please review your input and ensure that the values are valid.\n\n"
                    + "Error details:\n" + ex.ToString());

                return false;
            }
        }

        public void OnLoad(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye fish;
            WebFishEyeButton button;

            fish = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;

            button = fish.Buttons[0];

            // Only True and False are matched here, so a global value of Default leaves both
            // global radios as they were.
            switch (fish.CustomEffectEnabled)
            {
                case WebFishEyeBooleanValue.True:
                    rdoGlobalYes.IsChecked = true; break;
                case WebFishEyeBooleanValue.False:
                    rdoGlobalNo.IsChecked = true; break;
            }

            switch (button.CustomEffectEnabled)
            {
                case WebFishEyeBooleanValue.Default:
                    rdoIndividualDefaultEnable.IsChecked = true; break;
                case WebFishEyeBooleanValue.True:
                    rdoIndividualYes.IsChecked = true; break;
                case WebFishEyeBooleanValue.False:
                    rdoIndividualNo.IsChecked = true; break;
            }

            // A name other than these four checks no radio. OnApply would then save CustomEffect3
            // if None, Sample1 and Sample2 stay unchecked.
            if (fish.CustomEffectName == "")
                rdoGlobalNone.IsChecked = true;
            else if (fish.CustomEffectName == "CustomEffect1")
                rdoGlobalSample1.IsChecked = true;
            else if (fish.CustomEffectName == "CustomEffect2")
                rdoGlobalSample2.IsChecked = true;
            else if (fish.CustomEffectName == "CustomEffect3")
                rdoGlobalSample3.IsChecked = true;

            if (button.CustomEffectName == "")
                rdoIndividualNone.IsChecked = true;
            else if (button.CustomEffectName == "CustomEffect1")
                rdoIndividualSample1.IsChecked = true;
            else if (button.CustomEffectName == "CustomEffect2")
                rdoIndividualSample2.IsChecked = true;
            else if (button.CustomEffectName == "CustomEffect3")
                rdoIndividualSample3.IsChecked = true;
        }

        public void OnReset(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye fish;
            WebFishEyeButton button;

            fish = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;

            button = fish.Buttons[0];

            // Defaults: the control gets True with CustomEffect1, while the first button gets
            // Default and an empty name.
            fish.CustomEffectEnabled = WebFishEyeBooleanValue.True;
            fish.CustomEffectName = "CustomEffect1";

            button.CustomEffectEnabled = WebFishEyeBooleanValue.Default;
            button.CustomEffectName = "";

            fish.RefreshUIElement();
        }
        #endregion
    }
}
