/*
 * Declares a lookup from a string key to a value of type T.
 */
namespace Microsoft.ISVApps.Common.Utils
{
    public delegate T ResourceAdapter<T>(string key);
}
