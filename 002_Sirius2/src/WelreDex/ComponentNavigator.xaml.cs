/*
 * Component picker grid for the page that is the application's RootVisual. InitializeComponentList
 * builds one ComponentSelector per component in the page's Samples, each tagged with its
 * component. Hovering a selector makes it the page's current Component and highlights it; clicking
 * fades the navigator's container out, fills the samples list from that component and shows a hint
 * text. When the fade ends, the container is sent to z-index -1.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using WelreDex;
using NorroRa.Silverlight;

#endregion

namespace WelreDex
{
    public partial class ComponentNavigator : UserControl
    {
        #region (+) Constructor

        /// <summary>
        /// Initializes a new instance of the ComponentNavigator class.
        /// </summary>
        public ComponentNavigator()
        {
            InitializeComponent();
        }

        #endregion

        #region (-) Functions

        /// <summary>
        /// InitializeComponentList function.
        /// Initializes the dynamic items within the page.
        /// </summary>
        internal void InitializeComponentList()
        {
            ComponentSelector objComponentSelector;
            // The root visual must be a Page, since Samples, Component and both navigators are
            // read from it.
            Page objPage = Application.Current.RootVisual as Page;

            // Adding all components on the grid.
            foreach (Sirius2.Component objComponent in objPage.Samples)
            {
                objComponentSelector = new ComponentSelector();
                // The Tag holds the component itself; SetActiveItem and both mouse handlers read
                // it back from here.
                objComponentSelector.Tag = objComponent;
                objComponentSelector.SetImageSource(objComponent.Image);
                // Hover alone changes the page's current component, and the click handler relies
                // on that having happened first.
                objComponentSelector.MouseEnter += new MouseEventHandler(Navigator_MouseEnter);
                objComponentSelector.MouseLeftButtonUp += new MouseButtonEventHandler(Navigator_MouseClick);
                // Calling this twice adds a second set of selectors, as the grid is not cleared
                // first.
                Components.Children.Add(objComponentSelector);
            }
        }

        /// <summary>
        /// SetActiveItem function.
        /// Sets the selected component of the grid.
        /// </summary>
        private void SetActiveItem(Sirius2.Component target)
        {
            ComponentSelector objComponentSelector;

            // Checking current items.
            foreach (UIElement s in Components.Children)
            {
                // The direct cast requires every child of Components to be a ComponentSelector, as
                // InitializeComponentList adds them.
                objComponentSelector = (ComponentSelector)s;
                // Tag and target are compared by reference, so the match only holds for the same
                // component instance stored by InitializeComponentList.
                if (objComponentSelector.Tag == target)
                {
                    // A fresh brush is built for each highlight, and the name is shown in both the
                    // text and its shadow.
                    objComponentSelector.BorderObject.BorderBrush = GetActiveBorderBrush();
                    ComponentText.Text = target.Name;
                    ComponentShadow.Text = target.Name;
                }
                else
                {
                    // Every other selector loses its border brush, so only one item is highlighted
                    // at a time.
                    objComponentSelector.BorderObject.BorderBrush = null;
                }
            }
        }

        /// <summary>
        /// GetActiveBorderBrush function.
        /// Returns a linear gradient brush.
        /// </summary>
        private LinearGradientBrush GetActiveBorderBrush()
        {
            LinearGradientBrush objLinearGradientBrush = new LinearGradientBrush();
            GradientStop objGradientStop1 = new GradientStop();
            GradientStop objGradientStop2 = new GradientStop();
            GradientStop objGradientStop3 = new GradientStop();
            GradientStop objGradientStop4 = new GradientStop();

            // Setting the settings of the object.
            objLinearGradientBrush.EndPoint = new Point(1, 1);
            // The gradient axis runs from near the top-left corner to the bottom-right corner of
            // the border.
            objLinearGradientBrush.StartPoint = new Point(0.25, 0.15);

            // Adding the colors.
            objGradientStop1.Color = Color.FromArgb(255, 247, 247, 247);
            objGradientStop2.Color = Color.FromArgb(255, 247, 247, 247);
            objGradientStop2.Offset = 1;
            // With the first stop at the default offset 0, the border goes light, dark gray from
            // 0.33 to 0.66, then light again at 1.
            objGradientStop3.Color = Color.FromArgb(254, 83, 83, 83);
            objGradientStop3.Offset = 0.33;
            objGradientStop4.Color = Color.FromArgb(254, 83, 83, 83);
            objGradientStop4.Offset = 0.66;

            objLinearGradientBrush.GradientStops.Add(objGradientStop1);
            objLinearGradientBrush.GradientStops.Add(objGradientStop2);
            objLinearGradientBrush.GradientStops.Add(objGradientStop3);
            objLinearGradientBrush.GradientStops.Add(objGradientStop4);

            // Returning the object.
            return objLinearGradientBrush;
        }

        /// <summary>
        /// Navigator_MouseEnter event handler.
        /// Catches the event the mouse enters a component.
        /// </summary>
        private void Navigator_MouseEnter(object sender, MouseEventArgs e)
        {
            ComponentSelector objComponentSelector = sender as ComponentSelector;
            Page objPage = Application.Current.RootVisual as Page;

            // The component chosen here is what the click handler later uses to fill the samples
            // list.
            objPage.Component = (Sirius2.Component)objComponentSelector.Tag;
            SetActiveItem(objPage.Component);
        }

        /// <summary>
        /// Navigator_MouseClick event handler.
        /// Catches the event the mouse clicks a component.
        /// </summary>
        private void Navigator_MouseClick(object sender, MouseEventArgs e)
        {
            Page objPage = Application.Current.RootVisual as Page;
            // Animates the Opacity of the container that holds this navigator, not the navigator
            // itself.
            Storyboard objStoryboard = StoryboardManager.CreateDoubleAnimationStoryboard((UIElement)objPage.ComponentNavigator.Parent, "(UIElement.Opacity)", 0.4d, 0.0d);

            // The handler runs once the fade finishes and moves the faded container down the
            // z-order.
            objStoryboard.Completed += new System.EventHandler(Navigator_Completed);
            objStoryboard.Begin();

            // The list shows each sample's Name, taken from the component most recently hovered.
            objPage.SamplesNavigator.SampleList.DisplayMemberPath = "Name";
            objPage.SamplesNavigator.SampleList.ItemsSource = objPage.Component.Samples;

            // Earlier sample and description content is removed so that only the hint text below
            // remains.
            objPage.SamplesNavigator.Sample.Children.Clear();
            objPage.SamplesNavigator.Description.Children.Clear();

            TextBlock objNoSamples = new TextBlock();
            objNoSamples.Text = "To browse other components please click the WebAqua icon at the top left";
            objNoSamples.VerticalAlignment = VerticalAlignment.Center;
            objNoSamples.HorizontalAlignment = HorizontalAlignment.Center;
            objNoSamples.TextAlignment = TextAlignment.Center;
            objNoSamples.Foreground = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
            objNoSamples.FontSize = 14;
            objNoSamples.Margin = new Thickness(50, 0, 50, 0);
            objPage.SamplesNavigator.Sample.Children.Add(objNoSamples);
        }

        /// <summary>
        /// Navigator_Completed event handler.
        /// Catches the event the Storyboard has Completed.
        /// </summary>
        private void Navigator_Completed(object sender, System.EventArgs e)
        {
            Page objPage = Application.Current.RootVisual as Page;

            // Z-index -1 puts the faded container beneath siblings left at the default z-index of
            // 0.
            Canvas.SetZIndex((UIElement)objPage.ComponentNavigator.Parent, -1);
        }

        #endregion
    }
}
