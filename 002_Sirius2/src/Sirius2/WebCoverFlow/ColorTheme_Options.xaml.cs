/*
 * Lets the user pick one of five preset color themes for a WebCoverFlow control taken from an
 * ISample, and keeps that choice across openings of the panel. OnApply reads the radio buttons,
 * writes the matching ColorTheme, SpreadColorTheme and HoverSpreadColorTheme, stores a theme name
 * in the control's Tag, and then redraws the control. OnLoad reads Tag back, checks the matching
 * radio button and reassigns the same brushes, so the Tag strings written in OnApply must match
 * the ones OnLoad tests. OnReset clears Tag and installs the GlassButton defaults, which sends the
 * next OnLoad into its default branch.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using NorroRa.Silverlight;
using NorroRa.Silverlight.WebAqua;
using Sirius2.Classes;


namespace Sirius2.WebCoverFlow
{
    public partial class ColorTheme_Options : UserControl, ISampleOptions
    {
        #region Constructors

        /// <summary>
        /// Builds the panel from its XAML. InitializeComponent must run before any other member
        /// here, because it is what fills rdoDefault through rdoSample4 through FindName; until
        /// then those fields are null. The _contentLoaded guard makes a second call do nothing.
        /// </summary>
        public ColorTheme_Options()
        {
            InitializeComponent();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Applies the theme of the first checked radio button, testing Default first and then
        /// Sample1 through Sample4, and returns true. If anything inside the try throws, it shows a
        /// browser alert and returns false. When no button is checked, Tag and the theme properties
        /// stay as they were, but the control is still refreshed and true is returned.
        /// </summary>
        public bool OnApply(ISample sample)
        {
            // The as cast yields null when the main control is not a WebCoverFlow. The first
            // member access on it is inside the try below, so that case ends as a caught exception
            // and a false result. A null sample throws here, before the try, and reaches the
            // caller.
            NorroRa.Silverlight.WebAqua.WebCoverFlow MyWebCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            try
            {
            // IsChecked is a nullable bool, and Value throws when it holds null, as it can on a
            // three-state button; that exception is also caught below.
            if (rdoDefault.IsChecked.Value)
            {
                // Tag is the only record of the chosen theme. OnLoad compares it with these exact
                // strings, so renaming one here without changing OnLoad leaves the panel unable to
                // restore that choice.
                MyWebCoverFlow.Tag = "Default";
                // Default uses fully opaque black for ColorTheme, while its gradients carry dark
                // grey (38, 38, 38) in the middle stop.
                MyWebCoverFlow.ColorTheme = Color.FromArgb(255, 0, 0, 0);
                LinearGradientBrush MySpread = new LinearGradientBrush();
                // StartPoint at bottom centre and EndPoint at top centre make a vertical gradient:
                // Offset 0 is drawn at the bottom edge, 0.5 halfway up and 1 at the top edge.
                MySpread.StartPoint = new Point(0.5, 1);
                MySpread.EndPoint = new Point(0.5, 0);
                // Bottom stop is black at alpha 63, about 25 percent opacity (63 / 255 ≈ 0.25), so
                // the bottom edge is mostly see-through.
                GradientStop MyGradientStop = new GradientStop();
                MyGradientStop.Offset = 0;
                MyGradientStop.Color = Color.FromArgb(63, 0, 0, 0);
                GradientStop MyGradientStop2 = new GradientStop();
                // Top stop is opaque grey (90, 92, 98). This stop and the bottom one are the same
                // in every branch; only the middle stop carries the theme's own color.
                MyGradientStop2.Offset = 1;
                MyGradientStop2.Color = Color.FromArgb(255, 90, 92, 98);
                GradientStop MyGradientStop3 = new GradientStop();
                // Middle stop uses alpha 206, about 81 percent opacity (206 / 255 ≈ 0.81). It is
                // added last, but its place in the gradient comes from its Offset of 0.5.
                MyGradientStop3.Offset = 0.5;
                MyGradientStop3.Color = Color.FromArgb(206, 38, 38, 38);
                MySpread.GradientStops.Add(MyGradientStop);
                MySpread.GradientStops.Add(MyGradientStop2);
                MySpread.GradientStops.Add(MyGradientStop3);

                // Each branch builds new brush and stop instances, so the spread and hover brushes
                // never share a GradientStop object.
                MyWebCoverFlow.SpreadColorTheme = MySpread;

                // Hover brush uses the same vertical axis, but fades from white at alpha 63 at the
                // bottom to opaque white at the top, with the theme color kept at the middle stop.
                LinearGradientBrush MyHoverSpread = new LinearGradientBrush();
                MyHoverSpread.StartPoint = new Point(0.5, 1);
                MyHoverSpread.EndPoint = new Point(0.5, 0);
                GradientStop MyGradientStop4 = new GradientStop();
                MyGradientStop4.Offset = 0;
                MyGradientStop4.Color = Color.FromArgb(63, 255, 255, 255);
                GradientStop MyGradientStop5= new GradientStop();
                MyGradientStop5.Offset = 1;
                MyGradientStop5.Color = Color.FromArgb(255, 255, 255, 255);
                GradientStop MyGradientStop6 = new GradientStop();
                MyGradientStop6.Offset = 0.5;
                MyGradientStop6.Color = Color.FromArgb(206, 38, 38, 38);
                MyHoverSpread.GradientStops.Add(MyGradientStop4);
                MyHoverSpread.GradientStops.Add(MyGradientStop5);
                MyHoverSpread.GradientStops.Add(MyGradientStop6);

                MyWebCoverFlow.HoverSpreadColorTheme = MyHoverSpread;
            }
            else if (rdoSample1.IsChecked.Value)
            {
                // Sample1 through Sample4 repeat the Default recipe; only the Tag string,
                // ColorTheme and the two middle stops change. For Sample1 the color is (255, 0,
                // 0), opaque in ColorTheme and at alpha 206 in both middle stops.
                MyWebCoverFlow.Tag = "Sample1";
                MyWebCoverFlow.ColorTheme = Color.FromArgb(255, 255, 0, 0);
                LinearGradientBrush MySpread = new LinearGradientBrush();
                MySpread.StartPoint = new Point(0.5, 1);
                MySpread.EndPoint = new Point(0.5, 0);
                GradientStop MyGradientStop = new GradientStop();
                MyGradientStop.Offset = 0;
                MyGradientStop.Color = Color.FromArgb(63, 0, 0, 0);
                GradientStop MyGradientStop2 = new GradientStop();
                MyGradientStop2.Offset = 1;
                MyGradientStop2.Color = Color.FromArgb(255, 90, 92, 98);
                GradientStop MyGradientStop3 = new GradientStop();
                MyGradientStop3.Offset = 0.5;
                MyGradientStop3.Color = Color.FromArgb(206, 255, 0, 0);
                MySpread.GradientStops.Add(MyGradientStop);
                MySpread.GradientStops.Add(MyGradientStop2);
                MySpread.GradientStops.Add(MyGradientStop3);

                MyWebCoverFlow.SpreadColorTheme = MySpread;

                LinearGradientBrush MyHoverSpread = new LinearGradientBrush();
                MyHoverSpread.StartPoint = new Point(0.5, 1);
                MyHoverSpread.EndPoint = new Point(0.5, 0);
                GradientStop MyGradientStop4 = new GradientStop();
                MyGradientStop4.Offset = 0;
                MyGradientStop4.Color = Color.FromArgb(63, 255, 255, 255);
                GradientStop MyGradientStop5 = new GradientStop();
                MyGradientStop5.Offset = 1;
                MyGradientStop5.Color = Color.FromArgb(255, 255, 255, 255);
                GradientStop MyGradientStop6 = new GradientStop();
                MyGradientStop6.Offset = 0.5;
                MyGradientStop6.Color = Color.FromArgb(206, 255, 0, 0);
                MyHoverSpread.GradientStops.Add(MyGradientStop4);
                MyHoverSpread.GradientStops.Add(MyGradientStop5);
                MyHoverSpread.GradientStops.Add(MyGradientStop6);

                MyWebCoverFlow.HoverSpreadColorTheme = MyHoverSpread;
            }
            else if (rdoSample2.IsChecked.Value)
            {
                // Sample2 uses (0, 255, 0) the same way: opaque for ColorTheme and alpha 206 for
                // the middle stops.
                MyWebCoverFlow.Tag = "Sample2";
                MyWebCoverFlow.ColorTheme = Color.FromArgb(255, 0, 255, 0);
                LinearGradientBrush MySpread = new LinearGradientBrush();
                MySpread.StartPoint = new Point(0.5, 1);
                MySpread.EndPoint = new Point(0.5, 0);
                GradientStop MyGradientStop = new GradientStop();
                MyGradientStop.Offset = 0;
                MyGradientStop.Color = Color.FromArgb(63, 0, 0, 0);
                GradientStop MyGradientStop2 = new GradientStop();
                MyGradientStop2.Offset = 1;
                MyGradientStop2.Color = Color.FromArgb(255, 90, 92, 98);
                GradientStop MyGradientStop3 = new GradientStop();
                MyGradientStop3.Offset = 0.5;
                MyGradientStop3.Color = Color.FromArgb(206, 0, 255, 0);
                MySpread.GradientStops.Add(MyGradientStop);
                MySpread.GradientStops.Add(MyGradientStop2);
                MySpread.GradientStops.Add(MyGradientStop3);

                MyWebCoverFlow.SpreadColorTheme = MySpread;

                LinearGradientBrush MyHoverSpread = new LinearGradientBrush();
                MyHoverSpread.StartPoint = new Point(0.5, 1);
                MyHoverSpread.EndPoint = new Point(0.5, 0);
                GradientStop MyGradientStop4 = new GradientStop();
                MyGradientStop4.Offset = 0;
                MyGradientStop4.Color = Color.FromArgb(63, 255, 255, 255);
                GradientStop MyGradientStop5 = new GradientStop();
                MyGradientStop5.Offset = 1;
                MyGradientStop5.Color = Color.FromArgb(255, 255, 255, 255);
                GradientStop MyGradientStop6 = new GradientStop();
                MyGradientStop6.Offset = 0.5;
                MyGradientStop6.Color = Color.FromArgb(206, 0, 255, 0);
                MyHoverSpread.GradientStops.Add(MyGradientStop4);
                MyHoverSpread.GradientStops.Add(MyGradientStop5);
                MyHoverSpread.GradientStops.Add(MyGradientStop6);

                MyWebCoverFlow.HoverSpreadColorTheme = MyHoverSpread;
            }
            else if (rdoSample3.IsChecked.Value)
            {
                // Sample3 uses (0, 0, 255): opaque for ColorTheme and alpha 206 for the middle
                // stops.
                MyWebCoverFlow.Tag = "Sample3";
                MyWebCoverFlow.ColorTheme = Color.FromArgb(255, 0, 0, 255);
                LinearGradientBrush MySpread = new LinearGradientBrush();
                MySpread.StartPoint = new Point(0.5, 1);
                MySpread.EndPoint = new Point(0.5, 0);
                GradientStop MyGradientStop = new GradientStop();
                MyGradientStop.Offset = 0;
                MyGradientStop.Color = Color.FromArgb(63, 0, 0, 0);
                GradientStop MyGradientStop2 = new GradientStop();
                MyGradientStop2.Offset = 1;
                MyGradientStop2.Color = Color.FromArgb(255, 90, 92, 98);
                GradientStop MyGradientStop3 = new GradientStop();
                MyGradientStop3.Offset = 0.5;
                MyGradientStop3.Color = Color.FromArgb(206, 0, 0, 255);
                MySpread.GradientStops.Add(MyGradientStop);
                MySpread.GradientStops.Add(MyGradientStop2);
                MySpread.GradientStops.Add(MyGradientStop3);

                MyWebCoverFlow.SpreadColorTheme = MySpread;

                LinearGradientBrush MyHoverSpread = new LinearGradientBrush();
                MyHoverSpread.StartPoint = new Point(0.5, 1);
                MyHoverSpread.EndPoint = new Point(0.5, 0);
                GradientStop MyGradientStop4 = new GradientStop();
                MyGradientStop4.Offset = 0;
                MyGradientStop4.Color = Color.FromArgb(63, 255, 255, 255);
                GradientStop MyGradientStop5 = new GradientStop();
                MyGradientStop5.Offset = 1;
                MyGradientStop5.Color = Color.FromArgb(255, 255, 255, 255);
                GradientStop MyGradientStop6 = new GradientStop();
                MyGradientStop6.Offset = 0.5;
                MyGradientStop6.Color = Color.FromArgb(206, 0, 0, 255);
                MyHoverSpread.GradientStops.Add(MyGradientStop4);
                MyHoverSpread.GradientStops.Add(MyGradientStop5);
                MyHoverSpread.GradientStops.Add(MyGradientStop6);

                MyWebCoverFlow.HoverSpreadColorTheme = MyHoverSpread;
            }
            else if (rdoSample4.IsChecked.Value)
            {
                MyWebCoverFlow.Tag = "Sample4";
                // Unlike the other branches, ColorTheme here keeps alpha 206 instead of 255, so it
                // equals the middle stop color exactly; OnLoad's Sample4 branch uses the same
                // value.
                MyWebCoverFlow.ColorTheme = Color.FromArgb(206, 255, 159, 32);
                LinearGradientBrush MySpread = new LinearGradientBrush();
                MySpread.StartPoint = new Point(0.5, 1);
                MySpread.EndPoint = new Point(0.5, 0);
                GradientStop MyGradientStop = new GradientStop();
                MyGradientStop.Offset = 0;
                MyGradientStop.Color = Color.FromArgb(63, 0, 0, 0);
                GradientStop MyGradientStop2 = new GradientStop();
                MyGradientStop2.Offset = 1;
                MyGradientStop2.Color = Color.FromArgb(255, 90, 92, 98);
                GradientStop MyGradientStop3 = new GradientStop();
                MyGradientStop3.Offset = 0.5;
                MyGradientStop3.Color = Color.FromArgb(206, 255, 159, 32);
                MySpread.GradientStops.Add(MyGradientStop);
                MySpread.GradientStops.Add(MyGradientStop2);
                MySpread.GradientStops.Add(MyGradientStop3);

                MyWebCoverFlow.SpreadColorTheme = MySpread;

                LinearGradientBrush MyHoverSpread = new LinearGradientBrush();
                MyHoverSpread.StartPoint = new Point(0.5, 1);
                MyHoverSpread.EndPoint = new Point(0.5, 0);
                GradientStop MyGradientStop4 = new GradientStop();
                MyGradientStop4.Offset = 0;
                MyGradientStop4.Color = Color.FromArgb(63, 255, 255, 255);
                GradientStop MyGradientStop5 = new GradientStop();
                MyGradientStop5.Offset = 1;
                MyGradientStop5.Color = Color.FromArgb(255, 255, 255, 255);
                GradientStop MyGradientStop6 = new GradientStop();
                MyGradientStop6.Offset = 0.5;
                MyGradientStop6.Color = Color.FromArgb(206, 255, 159, 32);
                MyHoverSpread.GradientStops.Add(MyGradientStop4);
                MyHoverSpread.GradientStops.Add(MyGradientStop5);
                MyHoverSpread.GradientStops.Add(MyGradientStop6);

                MyWebCoverFlow.HoverSpreadColorTheme = MyHoverSpread;
            }
            
                // Redraws only after all three properties and Tag are set, so the new brushes are
                // picked up together. The call is inside the try, so a failure here also leads to
                // the alert and false.
                MyWebCoverFlow.RefreshUIElement();
                // OnApply and OnReset call Flow(true) after RefreshUIElement; OnLoad sets the same
                // properties without calling either method.
                MyWebCoverFlow.Flow(true);
                return true;
            }
            catch (Exception ex)
            {
                // The message includes ex.ToString(), the exception type, message and stack trace,
                // shown in a browser alert. Assignments made before the exception, such as Tag,
                // are not undone.
                HtmlPage.Window.Alert("An error occurred while attempting to apply the new settings.\n" +
                                      "Please review your input and ensure that the values are valid.\n\n" +
                                      "Error details:\n" + ex.ToString());
                // False tells the caller that the settings were not applied.
                return false;
            }
        }

        /// <summary>
        /// Restores the panel when it opens. It checks the radio button for the theme stored in Tag
        /// and reassigns that theme's three color properties with newly built brushes, using the
        /// same values OnApply uses for that theme.
        /// </summary>
        public void OnLoad(ISample sample)
        {
            // Unlike OnApply there is no try here. A main control that is not a WebCoverFlow
            // leaves this null, and the Tag read below throws to the caller.
            NorroRa.Silverlight.WebAqua.WebCoverFlow MyWebCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            // Tag is the only state that survives between openings of this panel. Null means
            // nothing was applied yet or the panel was reset, and "Default" means the Default theme
            // was applied. This branch then selects the default radio button and rebuilds the
            // default brushes, and it returns early so the string checks below are skipped.
            if (MyWebCoverFlow.Tag == null || MyWebCoverFlow.Tag as string == "Default")
            {
                // Default is restored with brushes built here, not the GlassButton defaults
                // OnReset installs. After a reset and a reopen, these brushes replace the
                // GlassButton ones.
                rdoDefault.IsChecked = true;
                MyWebCoverFlow.ColorTheme = Color.FromArgb(255, 0, 0, 0);
                LinearGradientBrush MySpread = new LinearGradientBrush();
                MySpread.StartPoint = new Point(0.5, 1);
                MySpread.EndPoint = new Point(0.5, 0);
                GradientStop MyGradientStop = new GradientStop();
                MyGradientStop.Offset = 0;
                MyGradientStop.Color = Color.FromArgb(63, 0, 0, 0);
                GradientStop MyGradientStop2 = new GradientStop();
                MyGradientStop2.Offset = 1;
                MyGradientStop2.Color = Color.FromArgb(255, 90, 92, 98);
                GradientStop MyGradientStop3 = new GradientStop();
                MyGradientStop3.Offset = 0.5;
                MyGradientStop3.Color = Color.FromArgb(206, 38, 38, 38);
                MySpread.GradientStops.Add(MyGradientStop);
                MySpread.GradientStops.Add(MyGradientStop2);
                MySpread.GradientStops.Add(MyGradientStop3);

                MyWebCoverFlow.SpreadColorTheme = MySpread;

                LinearGradientBrush MyHoverSpread = new LinearGradientBrush();
                MyHoverSpread.StartPoint = new Point(0.5, 1);
                MyHoverSpread.EndPoint = new Point(0.5, 0);
                GradientStop MyGradientStop4 = new GradientStop();
                MyGradientStop4.Offset = 0;
                MyGradientStop4.Color = Color.FromArgb(63, 255, 255, 255);
                GradientStop MyGradientStop5 = new GradientStop();
                MyGradientStop5.Offset = 1;
                MyGradientStop5.Color = Color.FromArgb(255, 255, 255, 255);
                GradientStop MyGradientStop6 = new GradientStop();
                MyGradientStop6.Offset = 0.5;
                MyGradientStop6.Color = Color.FromArgb(206, 38, 38, 38);
                MyHoverSpread.GradientStops.Add(MyGradientStop4);
                MyHoverSpread.GradientStops.Add(MyGradientStop5);
                MyHoverSpread.GradientStops.Add(MyGradientStop6);

                MyWebCoverFlow.HoverSpreadColorTheme = MyHoverSpread;
                return;
            }

            // This point is reached only when Tag is non-null and not "Default". A Tag that is not
            // a string gives null here, and any string other than the four sample names matches no
            // branch. In those cases no radio button is set and the control's colors are left as
            // they are.
            string Current = MyWebCoverFlow.Tag as string;

            if (Current == "Sample1")
            {
                // OnApply reads the buttons rather than Tag, so checking rdoSample1 here is what
                // lets a later Apply reproduce Sample1.
                rdoSample1.IsChecked = true;
                // These values must stay in step with OnApply's Sample1 branch, or reopening the
                // panel would change the control's look.
                MyWebCoverFlow.ColorTheme = Color.FromArgb(255, 255, 0, 0);
                LinearGradientBrush MySpread = new LinearGradientBrush();
                MySpread.StartPoint = new Point(0.5, 1);
                MySpread.EndPoint = new Point(0.5, 0);
                GradientStop MyGradientStop = new GradientStop();
                MyGradientStop.Offset = 0;
                MyGradientStop.Color = Color.FromArgb(63, 0, 0, 0);
                GradientStop MyGradientStop2 = new GradientStop();
                MyGradientStop2.Offset = 1;
                MyGradientStop2.Color = Color.FromArgb(255, 90, 92, 98);
                GradientStop MyGradientStop3 = new GradientStop();
                MyGradientStop3.Offset = 0.5;
                MyGradientStop3.Color = Color.FromArgb(206, 255, 0, 0);
                MySpread.GradientStops.Add(MyGradientStop);
                MySpread.GradientStops.Add(MyGradientStop2);
                MySpread.GradientStops.Add(MyGradientStop3);

                MyWebCoverFlow.SpreadColorTheme = MySpread;

                LinearGradientBrush MyHoverSpread = new LinearGradientBrush();
                MyHoverSpread.StartPoint = new Point(0.5, 1);
                MyHoverSpread.EndPoint = new Point(0.5, 0);
                GradientStop MyGradientStop4 = new GradientStop();
                MyGradientStop4.Offset = 0;
                MyGradientStop4.Color = Color.FromArgb(63, 255, 255, 255);
                GradientStop MyGradientStop5 = new GradientStop();
                MyGradientStop5.Offset = 1;
                MyGradientStop5.Color = Color.FromArgb(255, 255, 255, 255);
                GradientStop MyGradientStop6 = new GradientStop();
                MyGradientStop6.Offset = 0.5;
                MyGradientStop6.Color = Color.FromArgb(206, 255, 0, 0);
                MyHoverSpread.GradientStops.Add(MyGradientStop4);
                MyHoverSpread.GradientStops.Add(MyGradientStop5);
                MyHoverSpread.GradientStops.Add(MyGradientStop6);

                MyWebCoverFlow.HoverSpreadColorTheme = MyHoverSpread;
            }
            else if (Current == "Sample2")
            {
                // Same restore pattern as Sample1, with (0, 255, 0) as the theme color.
                rdoSample2.IsChecked = true;
                MyWebCoverFlow.ColorTheme = Color.FromArgb(255, 0, 255, 0);
                LinearGradientBrush MySpread = new LinearGradientBrush();
                MySpread.StartPoint = new Point(0.5, 1);
                MySpread.EndPoint = new Point(0.5, 0);
                GradientStop MyGradientStop = new GradientStop();
                MyGradientStop.Offset = 0;
                MyGradientStop.Color = Color.FromArgb(63, 0, 0, 0);
                GradientStop MyGradientStop2 = new GradientStop();
                MyGradientStop2.Offset = 1;
                MyGradientStop2.Color = Color.FromArgb(255, 90, 92, 98);
                GradientStop MyGradientStop3 = new GradientStop();
                MyGradientStop3.Offset = 0.5;
                MyGradientStop3.Color = Color.FromArgb(206, 0, 255, 0);
                MySpread.GradientStops.Add(MyGradientStop);
                MySpread.GradientStops.Add(MyGradientStop2);
                MySpread.GradientStops.Add(MyGradientStop3);

                MyWebCoverFlow.SpreadColorTheme = MySpread;

                LinearGradientBrush MyHoverSpread = new LinearGradientBrush();
                MyHoverSpread.StartPoint = new Point(0.5, 1);
                MyHoverSpread.EndPoint = new Point(0.5, 0);
                GradientStop MyGradientStop4 = new GradientStop();
                MyGradientStop4.Offset = 0;
                MyGradientStop4.Color = Color.FromArgb(63, 255, 255, 255);
                GradientStop MyGradientStop5 = new GradientStop();
                MyGradientStop5.Offset = 1;
                MyGradientStop5.Color = Color.FromArgb(255, 255, 255, 255);
                GradientStop MyGradientStop6 = new GradientStop();
                MyGradientStop6.Offset = 0.5;
                MyGradientStop6.Color = Color.FromArgb(206, 0, 255, 0);
                MyHoverSpread.GradientStops.Add(MyGradientStop4);
                MyHoverSpread.GradientStops.Add(MyGradientStop5);
                MyHoverSpread.GradientStops.Add(MyGradientStop6);

                MyWebCoverFlow.HoverSpreadColorTheme = MyHoverSpread;
            }
            else if (Current == "Sample3")
            {
                // Same restore pattern, with (0, 0, 255) as the theme color.
                rdoSample3.IsChecked = true;
                MyWebCoverFlow.ColorTheme = Color.FromArgb(255, 0, 0, 255);
                LinearGradientBrush MySpread = new LinearGradientBrush();
                MySpread.StartPoint = new Point(0.5, 1);
                MySpread.EndPoint = new Point(0.5, 0);
                GradientStop MyGradientStop = new GradientStop();
                MyGradientStop.Offset = 0;
                MyGradientStop.Color = Color.FromArgb(63, 0, 0, 0);
                GradientStop MyGradientStop2 = new GradientStop();
                MyGradientStop2.Offset = 1;
                MyGradientStop2.Color = Color.FromArgb(255, 90, 92, 98);
                GradientStop MyGradientStop3 = new GradientStop();
                MyGradientStop3.Offset = 0.5;
                MyGradientStop3.Color = Color.FromArgb(206, 0, 0, 255);
                MySpread.GradientStops.Add(MyGradientStop);
                MySpread.GradientStops.Add(MyGradientStop2);
                MySpread.GradientStops.Add(MyGradientStop3);

                MyWebCoverFlow.SpreadColorTheme = MySpread;

                LinearGradientBrush MyHoverSpread = new LinearGradientBrush();
                MyHoverSpread.StartPoint = new Point(0.5, 1);
                MyHoverSpread.EndPoint = new Point(0.5, 0);
                GradientStop MyGradientStop4 = new GradientStop();
                MyGradientStop4.Offset = 0;
                MyGradientStop4.Color = Color.FromArgb(63, 255, 255, 255);
                GradientStop MyGradientStop5 = new GradientStop();
                MyGradientStop5.Offset = 1;
                MyGradientStop5.Color = Color.FromArgb(255, 255, 255, 255);
                GradientStop MyGradientStop6 = new GradientStop();
                MyGradientStop6.Offset = 0.5;
                MyGradientStop6.Color = Color.FromArgb(206, 0, 0, 255);
                MyHoverSpread.GradientStops.Add(MyGradientStop4);
                MyHoverSpread.GradientStops.Add(MyGradientStop5);
                MyHoverSpread.GradientStops.Add(MyGradientStop6);

                MyWebCoverFlow.HoverSpreadColorTheme = MyHoverSpread;
            }
            else if (Current == "Sample4")
            {
                rdoSample4.IsChecked = true;
                // Alpha 206 here matches OnApply's Sample4 branch, the only theme whose ColorTheme
                // is not opaque.
                MyWebCoverFlow.ColorTheme = Color.FromArgb(206, 255, 159, 32);
                LinearGradientBrush MySpread = new LinearGradientBrush();
                MySpread.StartPoint = new Point(0.5, 1);
                MySpread.EndPoint = new Point(0.5, 0);
                GradientStop MyGradientStop = new GradientStop();
                MyGradientStop.Offset = 0;
                MyGradientStop.Color = Color.FromArgb(63, 0, 0, 0);
                GradientStop MyGradientStop2 = new GradientStop();
                MyGradientStop2.Offset = 1;
                MyGradientStop2.Color = Color.FromArgb(255, 90, 92, 98);
                GradientStop MyGradientStop3 = new GradientStop();
                MyGradientStop3.Offset = 0.5;
                MyGradientStop3.Color = Color.FromArgb(206, 255, 159, 32);
                MySpread.GradientStops.Add(MyGradientStop);
                MySpread.GradientStops.Add(MyGradientStop2);
                MySpread.GradientStops.Add(MyGradientStop3);

                MyWebCoverFlow.SpreadColorTheme = MySpread;

                LinearGradientBrush MyHoverSpread = new LinearGradientBrush();
                MyHoverSpread.StartPoint = new Point(0.5, 1);
                MyHoverSpread.EndPoint = new Point(0.5, 0);
                GradientStop MyGradientStop4 = new GradientStop();
                MyGradientStop4.Offset = 0;
                MyGradientStop4.Color = Color.FromArgb(63, 255, 255, 255);
                GradientStop MyGradientStop5 = new GradientStop();
                MyGradientStop5.Offset = 1;
                MyGradientStop5.Color = Color.FromArgb(255, 255, 255, 255);
                GradientStop MyGradientStop6 = new GradientStop();
                MyGradientStop6.Offset = 0.5;
                MyGradientStop6.Color = Color.FromArgb(206, 255, 159, 32);
                MyHoverSpread.GradientStops.Add(MyGradientStop4);
                MyHoverSpread.GradientStops.Add(MyGradientStop5);
                MyHoverSpread.GradientStops.Add(MyGradientStop6);

                MyWebCoverFlow.HoverSpreadColorTheme = MyHoverSpread;
            }
        }

        /// <summary>
        /// Returns the control to its built-in look. It clears Tag, sets opaque black ColorTheme,
        /// takes both spread brushes from GlassButton, then redraws. The radio buttons are not
        /// touched; the next OnLoad sees a null Tag and checks rdoDefault. There is no try, so a
        /// failure reaches the caller.
        /// </summary>
        public void OnReset(ISample sample)
        {
            NorroRa.Silverlight.WebAqua.WebCoverFlow MyWebCoverFlow = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            // Null, not "Default", marks the reset state; OnLoad treats the two the same way.
            MyWebCoverFlow.Tag = null;
            MyWebCoverFlow.ColorTheme = Color.FromArgb(255, 0, 0, 0);
            // These brushes come from GlassButton's static getters instead of being built here, so
            // the reset look follows whatever those methods return.
            MyWebCoverFlow.HoverSpreadColorTheme = GlassButton.GetDefaultHoverSpreadColor();
            MyWebCoverFlow.SpreadColorTheme = GlassButton.GetDefaultSpreadColor();
            // Same redraw pair as in OnApply, run after all three properties and Tag are assigned.
            MyWebCoverFlow.RefreshUIElement();
            MyWebCoverFlow.Flow(true);
        }

        #endregion
    }
}
