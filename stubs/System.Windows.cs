// Stand-in for the Windows Phone (Silverlight) runtime's System.Windows: only what the app calls.
// Application.LoadComponent reads the page's embedded XAML for real: it creates the elements,
// sets their attributes, registers each x:Name for FindName and hooks each event to the page's method.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Controls;
using System.Xml.Linq;

namespace System.Windows
{
    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public struct Thickness
    {
        /// <summary>
        /// Sets only Left, the struct's one side; the Silverlight constructor gives all four sides
        /// this length.
        /// </summary>
        public Thickness(double uniformLength)
        {
            Left = uniformLength;
        }

        public double Left { get; }
    }

    public class FrameworkElement
    {
        private readonly Dictionary<string, object> names = new Dictionary<string, object>();

        public event RoutedEventHandler Loaded;

        public string Name { get; set; }

        public object FindName(string name)
        {
            object element;
            return names.TryGetValue(name, out element) ? element : null;
        }

        internal void RegisterName(string name, object element)
        {
            names[name] = element;
        }

        internal void RaiseLoaded()
        {
            if (Loaded != null)
            {
                Loaded(this, new RoutedEventArgs());
            }
        }
    }

    public class Application
    {
        private static readonly XNamespace x = "http://schemas.microsoft.com/winfx/2006/xaml";
        private FrameworkElement rootVisual;

        public FrameworkElement RootVisual
        {
            get { return rootVisual; }
            set
            {
                rootVisual = value;
                // Raises Loaded at once, inside the setter, whereas Silverlight raises it later,
                // after the element has joined the visual tree.
                rootVisual.RaiseLoaded();
            }
        }

        // resourceLocator is "/assembly;component/path", the path being the embedded resource's name.
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(";component/");
            using (var stream = Assembly.Load(parts[0]).GetManifestResourceStream(parts[1]))
            {
                Load(XElement.Load(stream), (FrameworkElement)component, (FrameworkElement)component);
            }
        }

        private static void Load(XElement xml, FrameworkElement element, FrameworkElement component)
        {
            Type type = element.GetType();
            foreach (XAttribute attribute in xml.Attributes())
            {
                if (attribute.IsNamespaceDeclaration || attribute.Name == x + "Class")
                {
                    continue;
                }
                if (attribute.Name == x + "Name")
                {
                    element.Name = attribute.Value;
                    component.RegisterName(attribute.Value, element);
                    continue;
                }
                EventInfo handler = type.GetEvent(attribute.Name.LocalName);
                if (handler != null)
                {
                    handler.AddEventHandler(element, Delegate.CreateDelegate(handler.EventHandlerType, component, attribute.Value));
                }
                else
                {
                    PropertyInfo property = type.GetProperty(attribute.Name.LocalName);
                    // Sets the raw string or a parsed enum, whereas the real XAML parser converts
                    // a value to any property's type through type converters.
                    property.SetValue(element, property.PropertyType.IsEnum ? Enum.Parse(property.PropertyType, attribute.Value) : attribute.Value);
                }
            }
            foreach (XElement childXml in xml.Elements())
            {
                var child = (FrameworkElement)Activator.CreateInstance(typeof(Button).Assembly.GetType("System.Windows.Controls." + childXml.Name.LocalName));
                Load(childXml, child, component);
                if (element is StackPanel)
                {
                    ((StackPanel)element).Children.Add(child);
                }
                else
                {
                    ((Microsoft.Phone.Controls.PhoneApplicationPage)element).Content = child;
                }
            }
        }
    }
}
