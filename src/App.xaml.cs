using System.Windows;
using Microsoft.Phone.Controls;

namespace CountryCode
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            // The frame that shows the pages.
            RootVisual = new PhoneApplicationFrame();
        }
    }
}
