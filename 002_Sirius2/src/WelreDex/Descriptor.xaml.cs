/*
 * Opens the options panel of the current sample when its button is clicked. It loads the panel's
 * inputs from the sample's main control, brings the panel to the front, and starts an opacity
 * animation on it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Sirius2.Classes;
using NorroRa.Silverlight;

namespace WelreDex
{
    public partial class Descriptor : UserControl
    {
        #region Constructor

        public Descriptor()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Page rootPage;
            ISampleOptions controlOptions;

            rootPage = Application.Current.RootVisual as Page;

            // A sample without options leaves the panel empty, and there is nothing to show.
            if (rootPage.OptionManager.Children.Count == 0)
                return;

            // The panel's first child is taken as the options editor. It is handed the first child
            // of the sample container, so its inputs show the current settings before the panel
            // appears.
            controlOptions = rootPage.OptionManager.Children[0] as ISampleOptions;

            controlOptions.OnLoad(rootPage.SamplesNavigator.Sample.Children[0] as ISample);

            Canvas.SetZIndex(rootPage.Options, 8);

            Storyboard storyboard = StoryboardManager.CreateDoubleAnimationStoryboard(rootPage.Options, "(UIElement.Opacity)", 0.4, 1);
            storyboard.Begin();
        }

        #endregion
    }
}
