/*
 * Options panel for the button sizes of a WebFishEye held by a sample. OnLoad fills two sliders
 * from ButtonSize and MagnifiedSize, OnApply writes them back and refreshes, and OnReset restores
 * fixed sizes; each finds the control through GetMainControlObject.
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
    public partial class ButtonSizes_Options : UserControl, ISampleOptions
    {
        #region (-) Constructors

        public ButtonSizes_Options()
        {
            InitializeComponent();
        }

        #endregion

        #region (-) Functions

        public bool OnApply(ISample sample)
        {
            // A sample whose main control is not a WebFishEye yields null here, and the write
            // below then throws inside the try.
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;

            try
            {
                webFishEye.ButtonSize = sldButtonSize.Value;
                webFishEye.MagnifiedSize = sldMagnifiedSize.Value;
                webFishEye.RefreshUIElement();

                return true;
            }
            catch (Exception ex)
            {
                // Any exception shows a browser alert with its full text and returns false to the
                // caller.
                HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\nPlease review your input and ensure that the values are valid.\n\nError details:\n" + ex.ToString());

                return false;
            }
        }

        public void OnLoad(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;

            sldButtonSize.Value = webFishEye.ButtonSize;
            sldMagnifiedSize.Value = webFishEye.MagnifiedSize;
        }

        public void OnReset(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye;

            // Reset sizes are 64 and 128, so magnified buttons come out twice the normal size; the
            // sliders keep their old positions.
            webFishEye.ButtonSize = 64.0d;
            webFishEye.MagnifiedSize = 128.0d;
            webFishEye.RefreshUIElement();
        }

        #endregion
    }
}
