// Stand-in for the phone's System.Windows: the application, its resources and the base of its
// elements, with only the members that the library and its apps call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace System.Windows
{
    public class ResourceDictionary
    {
        readonly Dictionary<object, object> items = new Dictionary<object, object>();

        /// <summary>
        /// A missing key gives null, as on the phone.
        /// </summary>
        public object this[object key]
        {
            get { object value; return items.TryGetValue(key, out value) ? value : null; }
        }

        public void Add(object key, object value)
        {
            items.Add(key, value);
        }
    }

    public class Application
    {
        public static Application Current { get; private set; }

        public ResourceDictionary Resources { get; private set; }

        public Application()
        {
            Resources = new ResourceDictionary();
            Current = this;
        }
    }

    public class FrameworkElement
    {
        internal FrameworkElement Parent;
        internal readonly List<FrameworkElement> Children = new List<FrameworkElement>();
        internal readonly List<KeyValuePair<PropertyInfo, string>> Bindings = new List<KeyValuePair<PropertyInfo, string>>();
        object dataContext;

        public string Name { get; set; }

        /// <summary>
        /// The element's own DataContext, else its parent's. Setting it reads the bindings of this
        /// element and of those below it again.
        /// </summary>
        public object DataContext
        {
            get { return dataContext ?? (Parent == null ? null : Parent.DataContext); }
            set { dataContext = value; Rebind(); }
        }

        public event EventHandler<Input.GestureEventArgs> Tap;

        /// <summary>
        /// Plays the user's finger on this element.
        /// </summary>
        public void RaiseTap()
        {
            if (Tap != null)
                Tap(this, new Input.GestureEventArgs());
        }

        /// <summary>
        /// The element of this tree with that x:Name, or null.
        /// </summary>
        public object FindName(string name)
        {
            if (Name == name)
                return this;
            foreach (var child in Children)
            {
                var found = child.FindName(name);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Gives each {Binding Path} property the value of that property of the DataContext.
        /// </summary>
        internal void Rebind()
        {
            var context = DataContext;
            foreach (var binding in Bindings)
                binding.Key.SetValue(this, context == null ? null : context.GetType().GetProperty(binding.Value).GetValue(context));
            foreach (var child in Children)
                child.Rebind();
        }
    }
}

namespace System.Windows.Input
{
    public class GestureEventArgs : EventArgs
    {
    }
}
