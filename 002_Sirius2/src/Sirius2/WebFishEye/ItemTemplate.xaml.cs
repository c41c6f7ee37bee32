/*
 * Shows employees as buttons in a fish-eye strip and opens a detail form when one is clicked. The
 * constructor fills the strip from the employee XML and hides the form. Each button is given the
 * ItemTemplate resource as its template. A click copies the employee's photo, name and address
 * into the form, shows it and plays OpenAnimation, whose completion focuses the password box. The
 * flat button fades the form out and then collapses it.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using Sirius2.WebCoverFlow;
using NorroRa.Silverlight.WebAqua;
using Sirius.UI;

namespace Sirius2.WebFishEye
{
    public partial class ItemTemplate : UserControl
    {
        NorroRa.Silverlight.WebAqua.WebFishEye _fishEye;

        public ItemTemplate()
        {
            InitializeComponent();

            // This expects the first child of LayoutRoot to be the fish-eye control; if it is not,
            // _fishEye is null and the ButtonsSource assignment throws.
            _fishEye = LayoutRoot.Children[0] as NorroRa.Silverlight.WebAqua.WebFishEye;
            // In the designer the XML is not loaded, and the form stays visible so it can be
            // edited.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                _fishEye.ButtonsSource = BindingManager.GetEmployees();
                DetailForm.Visibility = System.Windows.Visibility.Collapsed;
            }
            OpenAnimation.Completed += (sender, e) =>
            {
                PasswordElement.TextBoxElement.Focus();
            };
        }

        private void WebFishEye_ItemDataBind(object sender, NorroRa.Silverlight.WebAqua.WebFishEyeButtonEventArgs e)
        {
            e.Button.ButtonTemplate = Resources["ItemTemplate"] as DataTemplate;
        }

        private void WebFishEye_ButtonClick(object sender, NorroRa.Silverlight.WebAqua.WebFishEyeButtonEventArgs e)
        {
            Employee employee = (Employee)e.Button.DataContext;
            PhotoImage.Source = new BitmapImage(new Uri(employee.Photo, UriKind.Relative));
            // The name is shown as last name, then a comma with no space, then first name.
            FullNameText.Text = employee.LastName + "," + employee.FirstName;
            AddressText.Text = employee.Address;
            DetailForm.Visibility = System.Windows.Visibility.Visible;
            OpenAnimation.Begin();
        }

        private void FlatButton_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The opacity goes from 1 to 0, and the form is collapsed only in the completion
            // callback, so the fade stays visible before the form leaves the layout.
            AnimationManager.AnimateDouble(DetailForm, "(UIElement.Opacity)",1, 0, 0.2, AnimationManager.SplineType.FastStart,
                (s2, e2) =>
                {
                    DetailForm.Visibility = System.Windows.Visibility.Collapsed;
                });
        }
    }
}
