using System.Fx;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Xml.Serialization;
using Microsoft.Phone.Controls;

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

    }
}
