// Stand-in for the phone runtime's System.Windows: the members that the app calls, and the XAML
// loader. No layout, rendering, styles or dependency properties.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Controls;
using System.Xml.Linq;

namespace System.Windows
{
    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class FrameworkElement
    {
        // The x:Names that the XAML loader records for FindName.
        internal readonly Dictionary<string, object> names = new Dictionary<string, object>();

        public string Name { get; set; }

        public event RoutedEventHandler Loaded;

        public object FindName(string name)
        {
            return names.TryGetValue(name, out object element) ? element : null;
        }

        internal void RaiseLoaded()
        {
            Loaded?.Invoke(this, new RoutedEventArgs());
        }

        // What a finger on the element does; the device calls it for `tap`.
        internal virtual void Tap()
        {
        }
    }

    public class Application
    {
        internal static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        public FrameworkElement RootVisual { get; set; }

        /// <summary>
        /// The XAML loader: applies the root element's attributes to the component and creates its
        /// children, binding each event attribute to the component's method of that name.
        /// </summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            Apply(component, ReadXaml(resourceLocator), component, component as FrameworkElement);
        }

        // Reads the XAML or manifest that the uri names, "/Name.xaml" or
        // "/CountryCode;component/Name.xaml", from the resources that the build carries.
        internal static XElement ReadXaml(Uri uri)
        {
            string path = uri.OriginalString;
            int component = path.IndexOf(";component/");
            path = component < 0 ? path.TrimStart('/') : path.Substring(component + ";component/".Length);
            using (Stream stream = typeof(Application).Assembly.GetManifestResourceStream(path)
                ?? throw new FileNotFoundException("No XAML at " + uri))
            {
                return XElement.Load(stream);
            }
        }

        static void Apply(object target, XElement element, object component, FrameworkElement scope)
        {
            foreach (XAttribute attribute in element.Attributes())
            {
                string name = attribute.Name.LocalName;
                if (attribute.Name == X + "Name")
                {
                    ((FrameworkElement)target).Name = attribute.Value;
                    scope.names[attribute.Value] = target;
                }
                else if (attribute.IsNamespaceDeclaration || attribute.Name.Namespace == X)
                {
                    continue;
                }
                else if (target.GetType().GetEvent(name) is EventInfo e)
                {
                    e.AddEventHandler(target, Delegate.CreateDelegate(e.EventHandlerType, component, attribute.Value));
                }
                else
                {
                    PropertyInfo property = target.GetType().GetProperty(name)
                        ?? throw new InvalidOperationException("Unknown attribute " + name + " on " + element.Name.LocalName);
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(target, Convert.ChangeType(attribute.Value, type));
                }
            }
            foreach (XElement child in element.Elements())
            {
                object item = Activator.CreateInstance(typeof(Application).Assembly.GetType(
                    "System.Windows.Controls." + child.Name.LocalName, true));
                Apply(item, child, component, scope);
                if (target is StackPanel panel)
                    panel.Children.Add((FrameworkElement)item);
                else
                    target.GetType().GetProperty("Content").SetValue(target, item);
            }
        }
    }
}

// Named in the app's using directives and never used.
namespace System.Windows.Ink
{
}

namespace System.Windows.Media.Animation
{
}
