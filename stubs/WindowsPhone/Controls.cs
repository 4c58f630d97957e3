// Stand-in for the phone's System.Windows.Controls: the elements that the library's .xaml files
// use, and the reading of those files that the phone's XAML build does for each control.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Linq;

namespace System.Windows.Controls
{
    public class UserControl : FrameworkElement
    {
        const string XamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml";

        /// <summary>
        /// Builds the element tree of the control's embedded .xaml, named after its x:Class.
        /// </summary>
        protected void InitializeComponent()
        {
            using (var stream = GetType().Assembly.GetManifestResourceStream(GetType().FullName + ".xaml"))
                Read(XElement.Load(stream), this);
        }

        void Read(XElement xaml, FrameworkElement element)
        {
            foreach (var attribute in xaml.Attributes())
            {
                var name = attribute.Name;
                var value = attribute.Value;
                if (attribute.IsNamespaceDeclaration || name == XName.Get("Class", XamlNamespace))
                    continue;
                if (name == XName.Get("Name", XamlNamespace))
                {
                    element.Name = value;
                    continue;
                }
                var handledEvent = element.GetType().GetEvent(name.LocalName);
                if (handledEvent != null)
                {
                    var method = GetType().GetMethod(value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    handledEvent.AddEventHandler(element, Delegate.CreateDelegate(handledEvent.EventHandlerType, this, method));
                    continue;
                }
                var property = element.GetType().GetProperty(name.LocalName);
                // Only text that starts with "{Binding " and ends with "}" becomes a binding, and
                // all of its inner text is taken as one property name; the platform also binds
                // {Binding} alone and bindings with settings such as Mode=TwoWay.
                if (value.StartsWith("{Binding ") && value.EndsWith("}"))
                    element.Bindings.Add(new KeyValuePair<PropertyInfo, string>(property, value.Substring(9, value.Length - 10).Trim()));
                else
                    property.SetValue(element, value);
            }
            foreach (var child in xaml.Elements())
            {
                var type = Type.GetType(typeof(UserControl).Namespace + "." + child.Name.LocalName, true);
                var childElement = (FrameworkElement)Activator.CreateInstance(type);
                childElement.Parent = element;
                element.Children.Add(childElement);
                Read(child, childElement);
            }
        }
    }

    public class Grid : FrameworkElement
    {
    }

    public class StackPanel : FrameworkElement
    {
    }

    public class Button : FrameworkElement
    {
        public object Content { get; set; }
    }

    public class ListBox : FrameworkElement
    {
        object selectedItem;

        public IEnumerable ItemsSource { get; set; }

        public string DisplayMemberPath { get; set; }

        /// <summary>
        /// Setting another item, as the user's touch does, raises SelectionChanged.
        /// </summary>
        public object SelectedItem
        {
            get { return selectedItem; }
            set
            {
                if (value == selectedItem)
                    return;
                selectedItem = value;
                if (SelectionChanged != null)
                    SelectionChanged(this, new SelectionChangedEventArgs());
            }
        }

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;
    }

    public class SelectionChangedEventArgs : EventArgs
    {
    }
}
