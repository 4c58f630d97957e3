using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;

namespace Microsoft.ISVApps.Common.Utils
{
    public static class Extensions
    {
        /// <summary>
        /// Throws InvalidCastException if the stored value is not a T. A missing key yields null,
        /// which also throws when T is a value type.
        /// </summary>
        public static T Val<T>(this ResourceDictionary self, object key)
        {
            return (T)self[key];
        }

        /// <summary>
        /// Reads each key from the resources of the application that is current when this is
        /// called. Throws when there is no current application.
        /// </summary>
        public static ResourceAdapter<T> GetDefaultResourceAdapter<T>()
        {
            var resources = Application.Current.Resources;
            return key => resources.Val<T>(key);
        }
    }
}
