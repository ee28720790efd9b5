using System.Windows;
using Microsoft.Phone.Controls;

namespace CountryCode
{
    public partial class App : Application
    {
        /// <summary>
        /// The frame that shows the pages.
        /// </summary>
        public PhoneApplicationFrame RootFrame { get; private set; }

        public App()
        {
            InitializeComponent();
            RootFrame = new PhoneApplicationFrame();
            RootVisual = RootFrame;
        }
    }
}
