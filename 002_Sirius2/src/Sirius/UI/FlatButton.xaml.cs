/*
 * A user control with an icon and a caption that moves between the Normal, Over and Pressed visual
 * states as the mouse enters, leaves, presses and releases. At run time IconImage does not keep
 * the source it is given: it loads a new BitmapImage from a resource stream named after that
 * source's UriSource. In the designer the source is shown as given.
 */
namespace Sirius.UI
{
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Documents;
	using System.Windows.Input;
	using System.Windows.Media;
	using System.Windows.Media.Animation;
	using System.Windows.Media.Imaging;
	using System.ComponentModel;

	public partial class FlatButton : UserControl
	{
		public FlatButton()
		{
			// Required to initialize variables
			InitializeComponent();
		}

        /// <summary>
        /// The getter returns whatever ImageElement holds, which at run time is the reloaded bitmap
        /// rather than the object that was assigned.
        /// </summary>
        public ImageSource IconImage
        {
            get
            {
                return this.ImageElement.Source;
            }
            set
            {
                // A null value is ignored, so the previous icon stays on screen.
                if (value != null)
                {
                    if (!DesignerProperties.GetIsInDesignMode(this))
                    {
                        BitmapImage bitmapImage = new BitmapImage();

                        // UriSource is read by reflection, and its string form is the resource
                        // name passed to Utility.GetResourceStream.
                        string streamName = value.GetType().GetProperty("UriSource").GetValue(value, null).ToString();
                        using (System.IO.Stream stream = Utility.GetResourceStream(streamName))
                        {
                            bitmapImage.SetSource(stream);
                        }
                        this.ImageElement.Source = bitmapImage;
                    }
                    else
                    {
                        this.ImageElement.Source = value;
                    }
                }
            }
        }

        public string Text
        {
            get
            {
                return this.TextElement.Text;
            }
            set
            {
                this.TextElement.Text = value;
            }
        }

        public double TextFontSize
        {
            get
            {
                return this.TextElement.FontSize;
            }
            set
            {
                this.TextElement.FontSize = value;
            }
        }

        private void UserControl_MouseEnter(object sender, MouseEventArgs e)
        {
            VisualStateManager.GoToState(this, "Over", true);
        }

        private void UserControl_MouseLeave(object sender, MouseEventArgs e)
        {
            VisualStateManager.GoToState(this, "Normal", true);
        }

        private void UserControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            VisualStateManager.GoToState(this, "Pressed", true);
        }

        private void UserControl_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // On release the pointer is still over the button, so the state goes back to Over
            // rather than Normal.
            VisualStateManager.GoToState(this, "Over", true);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }
	}
}
