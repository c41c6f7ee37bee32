/*
 * Lets the user step through a list of samples and open or hide a source view and a component
 * navigator. The constructor wires every click and selection handler, and each selection change
 * ends up loading a sample. Previous and Next only move the list's selected index, so loading
 * always goes through the selection handler. Showing a panel raises its z-index and starts an
 * opacity storyboard. Hiding the source view lowers its z-index only after its storyboard
 * completes.
 */
#region Using Standard and NorroRa Classes
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Sirius2;
using NorroRa.Silverlight;

#endregion

namespace WelreDex
{
    /// <summary>
    /// Implements a samples navigator user control
    /// </summary>
    public partial class SamplesNavigator : UserControl
    {
        #region Constructors 

        /// <summary>
        /// Initializes a new instance of the <see cref="SamplesNavigator"/> class.
        /// </summary>
        public SamplesNavigator()
        {
            InitializeComponent();
            SampleList.SelectionChanged += new SelectionChangedEventHandler(SampleList_SelectionChanged);
            // The icon and the Samples label share one handler, so clicking either shows the same
            // navigator.
            Icon.MouseLeftButtonUp += new MouseButtonEventHandler(Icon_MouseLeftButtonUp);
            Samples.MouseLeftButtonUp += new MouseButtonEventHandler(Icon_MouseLeftButtonUp);
            Previous.MouseLeftButtonUp += new MouseButtonEventHandler(Previous_MouseLeftButtonUp);
            Next.MouseLeftButtonUp += new MouseButtonEventHandler(Next_MouseLeftButtonUp);
            Source.MouseLeftButtonUp += new MouseButtonEventHandler(Source_MouseLeftButtonUp);
            Close.MouseLeftButtonUp += new MouseButtonEventHandler(Close_MouseLeftButtonUp);
        }

        #endregion

        #region Event Handling From User

        private void Icon_MouseLeftButtonUp(object sender, EventArgs e)
        {
            Page page = Application.Current.RootVisual as Page;
            // The parent of the page's component navigator is raised to z-index 8 before its
            // opacity storyboard starts, so the animation plays in front of sibling elements.
            Canvas.SetZIndex((UIElement)page.ComponentNavigator.Parent, 8);
            Storyboard storyboard = StoryboardManager.CreateDoubleAnimationStoryboard((UIElement)page.ComponentNavigator.Parent, "(UIElement.Opacity)", .4, 1);
            storyboard.Begin();
        }
        private void Source_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Canvas.SetZIndex(ViewSource, 8);
            Storyboard storyboard = StoryboardManager.CreateDoubleAnimationStoryboard(ViewSource, "(UIElement.Opacity)", .4, .8);
            storyboard.Begin();
        }
        private void Close_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Storyboard storyboard = StoryboardManager.CreateDoubleAnimationStoryboard(ViewSource, "(UIElement.Opacity)", .4, 0);
            // The z-index is reset only on completion, so the view stays in front while its fade
            // plays.
            storyboard.Completed += new EventHandler(Storyboard_Completed);
            storyboard.Begin();
        }
        private void Storyboard_Completed(object sender, EventArgs e)
        {
            // A z-index of -1 puts the source view behind its siblings once it is hidden.
            Canvas.SetZIndex(ViewSource, -1);
        }
        private void SampleList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Page page = Application.Current.RootVisual as Page;
            // The active sample is stored on the page before it is loaded, and the same value is
            // then passed to LoadSample.
            page.ActiveSample = SampleList.SelectedItem as Sirius2.Sample;
            SampleManager.LoadSample(this, page.ActiveSample);
        }
        private void Previous_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // With nothing selected (index -1) or the first item selected, this does nothing.
            // Otherwise the index change raises SelectionChanged, which loads the sample.
            if (SampleList.SelectedIndex > 0) SampleList.SelectedIndex--;
        }
        private void Next_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // With 5 items at index 4 this does nothing. From index -1 with any items, it selects
            // index 0.
            if (SampleList.SelectedIndex < SampleList.Items.Count - 1) SampleList.SelectedIndex++;
        }

        #endregion
    }
}
