// Stand-in for the phone that runs the app: it starts the app on the manifest's start page and
// takes typed commands in place of the touch screen and the Back key.
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;

namespace Microsoft.Phone
{
    public static class Device
    {
        public static void Main()
        {
            Run(Console.In, Console.Out);
        }

        /// <summary>
        /// Starts the app, then reads `tap NAME`, `type TEXT` and `back`, one a line, printing the
        /// page after each. Back on the first page, or the end of the input, ends the app.
        /// </summary>
        public static void Run(TextReader input, TextWriter output)
        {
            Type appClass = typeof(Device).Assembly.GetTypes().Single(t => t.IsSubclassOf(typeof(Application)));
            var app = (Application)Activator.CreateInstance(appClass);
            var frame = (PhoneApplicationFrame)app.RootVisual;
            string start = (string)Application.ReadXaml(new Uri("/Properties/WMAppManifest.xml", UriKind.Relative))
                .Descendants().First(e => e.Name.LocalName == "DefaultTask").Attribute("NavigationPage");
            frame.Navigate(new Uri("/" + start, UriKind.Relative));
            Print(frame.Content, output);
            string line;
            while ((line = input.ReadLine()) != null)
            {
                string[] command = line.Split(new[] { ' ' }, 2);
                string argument = command.Length > 1 ? command[1] : "";
                switch (command[0])
                {
                    case "tap":
                        if (frame.Content.FindName(argument) is FrameworkElement element)
                            element.Tap();
                        else
                            output.WriteLine("No " + argument + " on this page.");
                        break;
                    case "type":
                        if (TextBox.Focused != null)
                            TextBox.Focused.Text += argument;
                        else
                            output.WriteLine("No text box has the focus.");
                        break;
                    case "back":
                        if (!frame.CanGoBack) return;
                        frame.GoBack();
                        break;
                    default:
                        output.WriteLine("Unknown command: " + line);
                        break;
                }
                Print(frame.Content, output);
            }
        }

        // One line for each element, in order, under the page's name.
        static void Print(object element, TextWriter output)
        {
            switch (element)
            {
                case PhoneApplicationPage page:
                    output.WriteLine("[" + page.GetType().Name + "]");
                    Print(page.Content, output);
                    break;
                case StackPanel panel:
                    foreach (FrameworkElement child in panel.Children) Print(child, output);
                    break;
                case TextBlock block:
                    output.WriteLine(block.Text);
                    break;
                case TextBox box:
                    output.WriteLine(box.Name + ": " + box.Text);
                    break;
                case Button button:
                    output.WriteLine(button.Name + ": " + button.Content);
                    break;
                case RadioButton radio:
                    output.WriteLine(radio.Name + ": " + (radio.IsChecked == true ? "(x) " : "( ) ") + radio.Content);
                    break;
            }
        }
    }
}
