/*
 * Checks that tapping each ContactActions button launches one phone task filled from the current
 * application's resources. Shown.By captures the line the launcher prints. Page builds a fresh
 * Application whose resources hold each key as its own value, so the expected line shows which key
 * fed each field. A second test stores numbers in two resources and expects a failed call to throw
 * out of the tap, while a failed mail prints nothing and throws nothing.
 */
using System;
using System.Windows;
using Microsoft.ISVApps.Common.Controls;
using Xunit;

namespace Microsoft.ISVApps.Common.Tests
{
    public class ContactActionsTests
    {
        static readonly string[] Keys =
        {
            "COMPANY_NAME", "COMPANY_PHONE", "COMPANY_MAIL_SUBJECT", "COMPANY_MAIL_ADDRESS", "COMPANY_STREET",
            "COMPANY_CITY", "COMPANY_ZIP", "COMPANY_STATE", "COMPANY_COUNTRY", "COMPANY_WEBSITE"
        };

        /// <summary>
        /// An app whose resources hold each key as its own value, except those given as numbers.
        /// </summary>
        static ContactActions Page(params string[] numbers)
        {
            var resources = new Application().Resources;
            foreach (var key in Keys)
                resources.Add(key, Array.IndexOf(numbers, key) < 0 ? key : (object)5550100);
            return new ContactActions();
        }

        static void Tap(ContactActions page, string button)
        {
            ((FrameworkElement)page.FindName(button)).RaiseTap();
        }

        [Theory]
        [InlineData("CallButton", "PhoneCallTask DisplayName=\"COMPANY_NAME\" PhoneNumber=\"COMPANY_PHONE\"")]
        [InlineData("MailButton", "EmailComposeTask Subject=\"COMPANY_MAIL_SUBJECT\" To=\"COMPANY_MAIL_ADDRESS\"")]
        [InlineData("MapsButton", "BingMapsDirectionsTask End=\"COMPANY_STREET, COMPANY_CITY, COMPANY_ZIP COMPANY_STATE,COMPANY_COUNTRY\"")]
        [InlineData("SaveButton", "SaveContactTask Company=\"COMPANY_NAME\" FirstName=\"COMPANY_NAME\" Website=\"COMPANY_WEBSITE\"" +
            " WorkAddressCity=\"COMPANY_CITY\" WorkAddressCountry=\"COMPANY_COUNTRY\" WorkAddressState=\"COMPANY_STATE\"" +
            " WorkAddressStreet=\"COMPANY_STREET\" WorkAddressZipCode=\"COMPANY_ZIP\" WorkEmail=\"COMPANY_MAIL_ADDRESS\" WorkPhone=\"COMPANY_PHONE\"")]
        public void EachButtonShowsItsTaskWithTheCompanysResources(string button, string shown)
        {
            var page = Page();

            // Show writes its line with Console.WriteLine, so the captured text ends in a newline.
            Assert.Equal(shown + Environment.NewLine, Shown.By(() => Tap(page, button)));
        }

        [Fact]
        public void AFailedCallIsThrownToTheTapWhileAFailedMailIsSwallowed()
        {
            var page = Page("COMPANY_PHONE", "COMPANY_MAIL_ADDRESS");

            Assert.Throws<InvalidCastException>(() => Tap(page, "CallButton"));
            Assert.Equal("", Shown.By(() => Tap(page, "MailButton")));
        }
    }
}
