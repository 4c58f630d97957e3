// Stand-in for the phone's launchers in Microsoft.Phone.Tasks: Show() writes to standard output
// one line naming the task and the values that it was given, which is what the phone would open.
using System;
using System.Linq;

namespace Microsoft.Phone.Tasks
{
    public abstract class Launcher
    {
        public void Show()
        {
            Console.WriteLine(GetType().Name + string.Concat(GetType().GetProperties()
                .Select(property => string.Format(" {0}=\"{1}\"", property.Name, property.GetValue(this)))));
        }
    }

    public class PhoneCallTask : Launcher
    {
        public string DisplayName { get; set; }
        public string PhoneNumber { get; set; }
    }

    public class EmailComposeTask : Launcher
    {
        public string Subject { get; set; }
        public string To { get; set; }
    }

    /// <summary>
    /// Holds only a Label, and ToString, which Show() prints, gives that label; the phone's
    /// LabeledMapLocation also carries a Location coordinate.
    /// </summary>
    public class LabeledMapLocation
    {
        public string Label { get; set; }

        public override string ToString()
        {
            return Label;
        }
    }

    public class BingMapsDirectionsTask : Launcher
    {
        public LabeledMapLocation End { get; set; }
    }

    public class SaveContactTask : Launcher
    {
        public string Company { get; set; }
        public string FirstName { get; set; }
        public string Website { get; set; }
        public string WorkAddressCity { get; set; }
        public string WorkAddressCountry { get; set; }
        public string WorkAddressState { get; set; }
        public string WorkAddressStreet { get; set; }
        public string WorkAddressZipCode { get; set; }
        public string WorkEmail { get; set; }
        public string WorkPhone { get; set; }
    }

    public class WebBrowserTask : Launcher
    {
        public Uri Uri { get; set; }
    }
}
