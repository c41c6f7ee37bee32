/*
 * Shows an image in ImageObject. SetImageSource builds a bitmap from a relative URI, and a null or
 * empty string leaves the current image in place.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WelreDex
{
	public partial class ComponentSelector : UserControl
	{
        public void SetImageSource(string uri)
        {
            if (!String.IsNullOrEmpty(uri))
            {
                var bitmap = new System.Windows.Media.Imaging.BitmapImage();
                bitmap.UriSource = new Uri(uri, UriKind.Relative);
                this.ImageObject.Source = bitmap;
            }
        }

        public ComponentSelector()
		{
			// Required to initialize variables
			InitializeComponent();
		}
	}
}
