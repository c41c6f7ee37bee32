/*
 * Options panel for a WebCoverFlow sample. OnLoad copies the control's focus-item count into the
 * slider and picks a border radio button from the string stored in the control's Tag. OnApply
 * writes the slider value and radio choice back, records the choice in Tag, then refreshes and
 * reflows the control. OnReset restores three focus items and the white border, and clears Tag.
 * Tag is the only record of which style was chosen, because every call builds new Border objects.
 * The same border definitions are repeated in OnApply, OnLoad and OnReset, so a change to one
 * style has to be made in every place.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using NorroRa.Silverlight.WebAqua;

namespace Sirius2.WebCoverFlow
{
    public partial class MultipleFocusItem_Options : UserControl, Classes.ISampleOptions
    {
        public MultipleFocusItem_Options()
        {
            InitializeComponent();
        }

        public bool OnApply(Classes.ISample sample)
        {
            // If the main control is not a WebCoverFlow, `as` gives null. The first assignment
            // then throws inside the try, which ends in the alert and a false return.
            NorroRa.Silverlight.WebAqua.WebCoverFlow webCover = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            try
            {
                // The slider gives a double, and the cast truncates toward zero, so 2.7 becomes 2.
                webCover.TotalFocusItem = (int)this.sldTotalFocusItem.Value;

                // IsChecked is a nullable bool, and .Value throws if it is null; the catch handles
                // that. If no radio is checked, Tag and ActiveItemBorder keep their earlier
                // values.
                if (this.rdoNone.IsChecked.Value)
                {
                    // The string set here is the one OnLoad compares against, so the names must
                    // match exactly.
                    webCover.Tag = "None";
                    webCover.ActiveItemBorder = null;
                }
                else if (this.rdoBorder1.IsChecked.Value)
                {
                    webCover.Tag = "Border1";
                    // Opaque white border, 4 units thick with 4-unit rounded corners. OnReset and
                    // OnLoad use the same default.
                    Border border = new Border();
                    border.BorderBrush = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
                    border.BorderThickness = new Thickness(4.0, 4.0, 4.0, 4.0);
                    border.CornerRadius = new CornerRadius(4.0, 4.0, 4.0, 4.0);
                    webCover.ActiveItemBorder = border;
                }
                else if (this.rdoBorder2.IsChecked.Value)
                {
                    webCover.Tag = "Border2";
                    Border border = new Border();
                    border.BorderThickness = new Thickness(4.0, 4.0, 4.0, 4.0);
                    border.CornerRadius = new CornerRadius(4.0, 4.0, 4.0, 4.0);
                    // The gradient runs vertically from the top (0.5, 0) to the bottom (0.5, 1).
                    LinearGradientBrush brush = new LinearGradientBrush();
                    brush.EndPoint = new Point(0.5, 1.0);
                    brush.StartPoint = new Point(0.5, 0.0);
                    // stop1 keeps the default offset of 0: white at the top, the dark blue stop3
                    // at 0.5, and the light blue stop2 at 1.0. Colors are placed by offset, even
                    // though the stops are added in a different order.
                    GradientStop stop1 = new GradientStop();
                    stop1.Color = Color.FromArgb(255, 255, 255, 255);
                    GradientStop stop2 = new GradientStop();
                    stop2.Color = Color.FromArgb(255, 124, 171, 255);
                    stop2.Offset = 1.0;
                    GradientStop stop3 = new GradientStop();
                    stop3.Color = Color.FromArgb(255, 37, 88, 177);
                    stop3.Offset = 0.5;
                    brush.GradientStops.Add(stop1);
                    brush.GradientStops.Add(stop2);
                    brush.GradientStops.Add(stop3);
                    border.BorderBrush = brush;
                    webCover.ActiveItemBorder = border;
                }
                // OnApply returns true only if both calls complete. An exception from either one
                // also ends up in the alert below.
                webCover.RefreshUIElement();
                webCover.Flow(true);
                return true;
            }
            catch (Exception err)
            {
                // err.ToString() includes the exception type, message and stack trace, so the user
                // sees all of them.
                System.Windows.Browser.HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\nPlease review your input and ensure that the values are valid.\n\nError details:\n" + err.ToString());
                return false;
            }
        }

        public void OnLoad(Classes.ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow webCover = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            this.sldTotalFocusItem.Value = (double)webCover.TotalFocusItem;
            // A null Tag means the defaults are in place, either never applied or just reset.
            // Border1 is selected and its white border is put back on the control, as for a
            // stored "Border1".
            if (webCover.Tag == null || webCover.Tag as string == "Border1")
            {
                this.rdoBorder1.IsChecked = true;
                Border border = new Border();
                border.BorderBrush = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
                border.BorderThickness = new Thickness(4.0, 4.0, 4.0, 4.0);
                border.CornerRadius = new CornerRadius(4.0, 4.0, 4.0, 4.0);
                webCover.ActiveItemBorder = border;
            }
            else
            {
                // A Tag that matches none of the known names, or is not a string, leaves both the
                // radios and the border unchanged.
                string tag = webCover.Tag as string;
                if (tag == "None")
                {
                    this.rdoNone.IsChecked = true;
                    webCover.ActiveItemBorder = null;
                }
                else if (tag == "Border2")
                {
                    this.rdoBorder2.IsChecked = true;
                    Border border = new Border();
                    border.BorderThickness = new Thickness(4.0, 4.0, 4.0, 4.0);
                    border.CornerRadius = new CornerRadius(4.0, 4.0, 4.0, 4.0);
                    LinearGradientBrush brush = new LinearGradientBrush();
                    brush.EndPoint = new Point(0.5, 1.0);
                    brush.StartPoint = new Point(0.5, 0.0);
                    GradientStop stop1 = new GradientStop();
                    stop1.Color = Color.FromArgb(255, 255, 255, 255);
                    GradientStop stop2 = new GradientStop();
                    stop2.Color = Color.FromArgb(255, 124, 171, 255);
                    stop2.Offset = 1.0;
                    GradientStop stop3 = new GradientStop();
                    stop3.Color = Color.FromArgb(255, 37, 88, 177);
                    stop3.Offset = 0.5;
                    brush.GradientStops.Add(stop1);
                    brush.GradientStops.Add(stop2);
                    brush.GradientStops.Add(stop3);
                    border.BorderBrush = brush;
                    webCover.ActiveItemBorder = border;
                }
            }
        }

        /// <summary>
        /// Only the control is reset; the slider and radios keep their values until OnLoad runs
        /// again.
        /// </summary>
        public void OnReset(Classes.ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow webCover = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            Border border = new Border();
            border.BorderBrush = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
            border.BorderThickness = new Thickness(4.0, 4.0, 4.0, 4.0);
            border.CornerRadius = new CornerRadius(4.0, 4.0, 4.0, 4.0);
            // Tag is cleared rather than set to "Border1". OnLoad then takes its null path, which
            // gives the same result.
            webCover.Tag = null;
            webCover.ActiveItemBorder = border;
            // A default of 3 focus items, matching the value the slider shows after the next
            // OnLoad.
            webCover.TotalFocusItem = 3;
            webCover.RefreshUIElement();
            webCover.Flow(true);
        }
    }
}
