// Stand-in for the phone runtime's pages, frame and navigation: one frame, a back stack, and Loaded
// raised on the page that is shown. No transitions, orientation or system tray.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : FrameworkElement
    {
        public object Content { get; set; }

        public NavigationService NavigationService { get; internal set; }
    }

    public class PhoneApplicationFrame : FrameworkElement
    {
        public PhoneApplicationFrame()
        {
            NavigationService = new NavigationService(this);
        }

        internal NavigationService NavigationService { get; }

        public PhoneApplicationPage Content { get; internal set; }

        public bool CanGoBack => NavigationService.CanGoBack;

        public bool Navigate(Uri source) => NavigationService.Navigate(source);

        public void GoBack() => NavigationService.GoBack();
    }
}

namespace System.Windows.Navigation
{
    using Microsoft.Phone.Controls;

    public sealed class NavigationService
    {
        readonly PhoneApplicationFrame frame;
        readonly Stack<PhoneApplicationPage> backStack = new Stack<PhoneApplicationPage>();

        internal NavigationService(PhoneApplicationFrame frame)
        {
            this.frame = frame;
        }

        public bool CanGoBack => backStack.Count > 0;

        /// <summary>
        /// Creates the class that the page's x:Class names, keeps the page it leaves on the back
        /// stack and shows the new one.
        /// </summary>
        public bool Navigate(Uri source)
        {
            string pageClass = (string)Application.ReadXaml(source).Attribute(Application.X + "Class");
            var page = (PhoneApplicationPage)Activator.CreateInstance(typeof(Application).Assembly.GetType(pageClass, true));
            page.NavigationService = this;
            if (frame.Content != null) backStack.Push(frame.Content);
            Show(page);
            return true;
        }

        /// <summary>Shows the previous page again, the same instance.</summary>
        public void GoBack()
        {
            Show(backStack.Pop());
        }

        void Show(PhoneApplicationPage page)
        {
            frame.Content = page;
            TextBox.Focused = null;
            page.RaiseLoaded();
        }
    }
}
