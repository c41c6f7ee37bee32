/*
 * Binds a sound-settings panel to a WebFishEye and its first button, each of which has its own
 * AudioSource path. A path can be empty, NewAlert.wma or NewEmail.wma. OnLoad maps the current
 * paths to radio buttons. OnApply maps the checked radios back to paths and refreshes the fish
 * eye. OnReset sets the global sound to NewEmail.wma and clears the button's. The path strings in
 * the three methods must match exactly, or OnLoad will not recognise a path that OnApply or
 * OnReset wrote.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using NorroRa.Silverlight;
using NorroRa.Silverlight.WebAqua;

using Sirius2.Classes;

namespace Sirius2.WebFishEye
{
    using WebFishEye = NorroRa.Silverlight.WebAqua.WebFishEye;

    public partial class Audio_Options : UserControl, ISampleOptions
    {
        public Audio_Options()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        public bool OnApply(ISample sample)
        {
            WebFishEye webFishEye = sample.GetMainControlObject() as WebFishEye;
            // Only the first button gets an individual sound, and it is read before the try block,
            // so errors from this lookup are not turned into an alert.
            WebFishEyeButton webFishEyeButton = webFishEye.Buttons[0];

            bool ret;
            try
            {
                // If none of the three radios is checked, AudioSource keeps its current value; a
                // null IsChecked makes Value throw, and the catch reports it.
                if( rdoGlobalNone.IsChecked.Value )
                    webFishEye.AudioSource = "";
                else if( rdoGlobalSound1.IsChecked.Value )
                    webFishEye.AudioSource = "../../Audio/NewAlert.wma";
                else if( rdoGlobalSound2.IsChecked.Value )
                    webFishEye.AudioSource = "../../Audio/NewEmail.wma";

                // On the button an empty path is paired with the Default radio, while the same
                // empty path on the fish eye is paired with the None radio.
                if( rdoIndividualDefault.IsChecked.Value )
                    webFishEyeButton.AudioSource = "";
                else if( rdoIndividualSound1.IsChecked.Value )
                    webFishEyeButton.AudioSource = "../../Audio/NewAlert.wma";
                else if( rdoIndividualSound2.IsChecked.Value )
                    webFishEyeButton.AudioSource = "../../Audio/NewEmail.wma";

                // Only the fish eye is refreshed, and only after both sources are assigned.
                webFishEye.RefreshUIElement();

                ret = true;
            }
            catch (Exception e)
            {
                HtmlPage.Window.Alert(
                    "An error occurred while attempting to apply the new settings.\n" +
                    "Please review your input and ensure that the values are valid.\n\n" +
                    "Error details:\n" + e.ToString()
                    );
                ret = false;
            }
            return ret;
        }

        public void OnLoad(ISample sample)
        {
            WebFishEye webFishEye = sample.GetMainControlObject() as WebFishEye;
            WebFishEyeButton webFishEyeButton = webFishEye.Buttons[0];

            // A path matching none of the cases, null included, leaves the global radios as they
            // were.
            switch( webFishEye.AudioSource )
            {
                case "../../Audio/NewAlert.wma":
                    rdoGlobalSound1.IsChecked = true;
                    break;

                case "../../Audio/NewEmail.wma":
                    rdoGlobalSound2.IsChecked = true;
                    break;

                case "":
                    rdoGlobalNone.IsChecked = true;
                    break;
            }

            // Same mapping for the first button, with the empty path selecting the Default radio.
            switch( webFishEyeButton.AudioSource )
            {
                case "../../Audio/NewAlert.wma":
                    rdoIndividualSound1.IsChecked = true;
                    break;

                case "../../Audio/NewEmail.wma":
                    rdoIndividualSound2.IsChecked = true;
                    break;

                case "":
                    rdoIndividualDefault.IsChecked = true;
                    break;
            }
        }

        public void OnReset(ISample sample)
        {
            WebFishEye webFishEye = sample.GetMainControlObject() as WebFishEye;
            WebFishEyeButton webFishEyeButton = webFishEye.Buttons[0];

            // Reset sets the global sound to NewEmail.wma and clears the button's path; the radios
            // keep their old state until OnLoad runs.
            webFishEye.AudioSource = "../../Audio/NewEmail.wma";
            webFishEyeButton.AudioSource = "";
            webFishEye.RefreshUIElement();
        }
    }
}
