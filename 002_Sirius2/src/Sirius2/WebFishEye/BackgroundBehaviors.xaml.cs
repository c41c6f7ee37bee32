/*
 * Loads its XAML in the constructor only; it does not implement ISample, so it exposes no main
 * control to option panels.
 */
using Sirius2.Classes;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using NorroRa.Silverlight.WebAqua;

namespace Sirius2.WebFishEye
{
    public partial class BackgroundBehaviors : UserControl
    {
        public BackgroundBehaviors()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
