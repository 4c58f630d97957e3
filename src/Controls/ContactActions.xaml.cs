/*
 * Shows the company's contact details through phone tasks. Each tap handler passes one
 * ContactAction to PerformTask, which reads the needed strings through Res and opens the matching
 * task. Res is built once in the constructor, but each key is read only when its action runs.
 * Whether a failure reaches the handler depends on the flag each handler passes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.ISVApps.Common.Utils;
using Microsoft.Phone.Tasks;

namespace Microsoft.ISVApps.Common.Controls
{
    /// <summary>
    /// Selects which task PerformTask opens; NoAction matches no case in the switch, so passing it
    /// shows nothing.
    /// </summary>
    public enum ContactAction
    {
        Call,
        Mail,
        Directions,
        Save,
        NoAction
    }
    
    public partial class ContactActions : UserControl
    {
        /// <summary>
        /// Maps a resource key to its string; it stays null if building it in the constructor
        /// throws, and every action then fails on its first read.
        /// </summary>
        ResourceAdapter<string> Res;

        /// <summary>
        /// Being const, each handler's choice is fixed: Call passes this value as it is and the
        /// other handlers pass its negation.
        /// </summary>
        const bool rethrowFailures = true;

        public ContactActions()
        {
            InitializeComponent();

            // Any failure here, such as there being no current application, is swallowed so the
            // control still loads, with Res left null.
            try
            {
                Res = Extensions.GetDefaultResourceAdapter<string>();
            }
            catch
            {
                // no code
            }
        }

        /// <summary>
        /// When rethrow is true, a failure is rethrown to the caller; otherwise it is swallowed and the
        /// tap does nothing. Each resource key is read when its action runs, so a missing key only
        /// breaks that action.
        /// </summary>
        private void PerformTask(ContactAction contactAction, bool rethrow)
        {
            try
            {
                // There is no default branch, so NoAction or any undefined value leaves the switch
                // without showing a task.
                switch (contactAction)
                {
                    case ContactAction.Call:
                        // Every Res call in an initializer runs before Show, so a missing key
                        // throws before any task opens.
                        var task = new PhoneCallTask
                                       {
                                           DisplayName = Res("COMPANY_NAME"),
                                           PhoneNumber = Res("COMPANY_PHONE")
                                       };
                        task.Show();
                        break;
                    case ContactAction.Mail:
                        var mTask = new EmailComposeTask
                                        {
                                            Subject = Res("COMPANY_MAIL_SUBJECT"),
                                            To = Res("COMPANY_MAIL_ADDRESS")
                                        };
                        mTask.Show();
                        break;
                    case ContactAction.Directions:
                        // Only the end point is set. The label joins five resources, so "Main St",
                        // "Town", "12345", "ST" and "XX" give "Main St, Town, 12345 ST,XX".
                        var mpTask = new BingMapsDirectionsTask
                                         {
                                             End = new LabeledMapLocation
                                             {
                                                 Label = string.Format("{0}, {1}, {2} {3},{4}",
                                                 Res("COMPANY_STREET"), 
                                                 Res("COMPANY_CITY"),
                                                 Res("COMPANY_ZIP"),
                                                 Res("COMPANY_STATE"),
                                                 Res("COMPANY_COUNTRY"))
                                             }
                                         };
                        mpTask.Show();
                        break;
                    case ContactAction.Save:
                        // The company name fills both Company and FirstName; each remaining work
                        // field reads its own resource key.
                        var scTask = new SaveContactTask
                        {
                            Company = Res("COMPANY_NAME"),
                            FirstName = Res("COMPANY_NAME"),
                            Website = Res("COMPANY_WEBSITE"),
                            WorkAddressCity = Res("COMPANY_CITY"),
                            WorkAddressCountry = Res("COMPANY_COUNTRY"),
                            WorkAddressState = Res("COMPANY_STATE"),
                            WorkAddressStreet = Res("COMPANY_STREET"),
                            WorkAddressZipCode = Res("COMPANY_ZIP"),
                            WorkEmail = Res("COMPANY_MAIL_ADDRESS"),
                            WorkPhone = Res("COMPANY_PHONE")
                        };
                        scTask.Show();
                        break;
                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace; when rethrow is false the exception
                // ends here and the tap has no visible effect.
                if (rethrow)
                    throw;
            }
        }

        private void Call(object sender, GestureEventArgs e)
        {
            // A failed call is rethrown to the tap handler.
            PerformTask(ContactAction.Call, rethrowFailures);
        }

        private void Mail(object sender, GestureEventArgs e)
        {
            // Mail, directions and save swallow their failures.
            PerformTask(ContactAction.Mail, !rethrowFailures);
        }

        /// <summary>
        /// Opens directions to the company address; a failure is swallowed.
        /// </summary>
        private void Maps(object sender, GestureEventArgs e)
        {
            PerformTask(ContactAction.Directions, !rethrowFailures);
        }

        /// <summary>
        /// Offers to save the company as a contact; a failure is swallowed.
        /// </summary>
        private void Save(object sender, GestureEventArgs e)
        {
            PerformTask(ContactAction.Save, !rethrowFailures);
        }
    }
}
