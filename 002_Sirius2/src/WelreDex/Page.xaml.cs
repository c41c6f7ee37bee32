/*
 * Hosts the sample browser page and the options panel that goes with it. On Loaded it fetches the
 * sample list into Samples and builds the component navigator. Apply and Reset take the first
 * child of OptionManager as the options editor and the first child of the sample host as the
 * sample. They call OnApply or OnReset only while ActiveSample is set. Every options button,
 * Cancel included, then runs the same opacity storyboard on Options. When that storyboard ends,
 * Options_Completed pushes the panel to z-index -1.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.Generic;
using NorroRa.Silverlight;
using Sirius2;
using Sirius2.Classes;

namespace WelreDex
{
    public partial class Page : UserControl
    {
        public Component Component { get; set; }
        public List<Component> Samples { get; set; }
        public Sample ActiveSample { get; set; }

        public Page()
        {
            InitializeComponent();
            // Sample loading waits for Loaded instead of running in the constructor.
            this.Loaded += new RoutedEventHandler(Page_Loaded);
            this.LayoutUpdated += new EventHandler(Page_LayoutUpdated);
        }

        private void Page_Loaded(object sender, EventArgs e)
        {
            Samples = SampleManager.LoadSamplesList();
            ComponentNavigator.InitializeComponentList();
        }

        private void Page_LayoutUpdated(object sender, EventArgs e)
        {

        }

        private void Options_Completed(object sender, EventArgs e)
        {
            // This is shared by all three buttons, so the faded panel drops behind its siblings
            // whichever button closed it.
            Canvas.SetZIndex(Options, -1);
        }

        private void Apply_Click(object sender, RoutedEventArgs e)
        {
            ISampleOptions options;
            ISample sample;

            // The count check guards the index below; when there are no options, the panel simply
            // closes.
            if (OptionManager.Children.Count > 0)
            {
                // The as cast yields null if the child does not implement ISampleOptions, and the
                // OnApply call would then throw.
                options = OptionManager.Children[0] as ISampleOptions;
                // This expects the sample host to hold at least one child. It is indexed even when
                // ActiveSample is null.
                sample = SamplesNavigator.Sample.Children[0] as ISample;
                if (ActiveSample != null)
                {
                    options.OnApply(sample);
                }
            }

            // The fade runs whether or not the options were applied.
            Storyboard storyboard = StoryboardManager.CreateDoubleAnimationStoryboard(Options, "(UIElement.Opacity)", 0.4, 0);
            // Each click builds a new storyboard, so the handler is attached to that storyboard
            // alone.
            storyboard.Completed += new EventHandler(Options_Completed);
            storyboard.Begin();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel does not change the sample; it only closes the panel.
            Storyboard storyboard = StoryboardManager.CreateDoubleAnimationStoryboard(Options, "(UIElement.Opacity)", 0.4, 0);
            storyboard.Completed += new EventHandler(Options_Completed);
            storyboard.Begin();
        }

        private void Reset_Click(object sender, RoutedEventArgs e)
        {
            ISampleOptions options;
            ISample sample;

            if (OptionManager.Children.Count > 0)
            {
                options = OptionManager.Children[0] as ISampleOptions;
                sample = SamplesNavigator.Sample.Children[0] as ISample;
                if (ActiveSample != null)
                {
                    // This mirrors Apply, but asks the options editor to restore the sample
                    // instead of applying the edits.
                    options.OnReset(sample);
                }
            }

            Storyboard storyboard = StoryboardManager.CreateDoubleAnimationStoryboard(Options, "(UIElement.Opacity)", 0.4, 0);
            storyboard.Completed += new EventHandler(Options_Completed);
            storyboard.Begin();
        }
    }
}
