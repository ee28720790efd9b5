/*
 * Offers two radio buttons that each open another page when checked: radioButton1 opens Name.xaml
 * and radioButton2 opens Code.xaml. The Loaded handler unchecks both, so checking either one again
 * raises Checked once more.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace CountryCode
{
    public partial class Page1 : PhoneApplicationPage
    {
        public Page1()
        {
            InitializeComponent();
        }

        private void radioButton1_Checked(object sender, RoutedEventArgs e)
        {
            NavigationService.Navigate(new Uri("/Name.xaml", UriKind.Relative));
        }

        private void radioButton2_Checked(object sender, RoutedEventArgs e)
        {
            NavigationService.Navigate(new Uri("/Code.xaml", UriKind.Relative));
        }

        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
            radioButton1.IsChecked = false;
            radioButton2.IsChecked = false;
        }
    }
}
