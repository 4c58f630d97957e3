/*
 * Fills an Application's resources with one company's details, then uses each part of the library
 * once: Feed's GoToUrl command opens the feed's URL, each of ContactActions' four buttons is
 * tapped, and an entry of a JumpList bound to a JumpListViewModel is chosen. The resources go in
 * before ContactActions is created and tapped, the same order the tests use.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.ISVApps.Common.Controls;
using Microsoft.ISVApps.Common.ViewModels;

namespace Example
{
    /// <summary>
    /// The app's part: its resources, as its App.xaml would hold them, then each job of the library.
    /// </summary>
    class Program
    {
        static void Main()
        {
            // Constructing the Application makes it Application.Current, so its Resources are the
            // ones the library reads.
            var resources = new Application().Resources;
            resources.Add("COMPANY_NAME", "Harbour Bakery");
            resources.Add("COMPANY_PHONE", "+1 555 0100");
            resources.Add("COMPANY_MAIL_SUBJECT", "Order enquiry");
            resources.Add("COMPANY_MAIL_ADDRESS", "orders@harbour-bakery.example");
            resources.Add("COMPANY_STREET", "12 Quay Road");
            resources.Add("COMPANY_CITY", "Portsmouth");
            resources.Add("COMPANY_ZIP", "03801");
            resources.Add("COMPANY_STATE", "NH");
            resources.Add("COMPANY_COUNTRY", "USA");
            resources.Add("COMPANY_WEBSITE", "http://harbour-bakery.example");

            var feed = new Feed { FeedUrl = "http://harbour-bakery.example/news/rye" };
            // The URL must be absolute; ViewModelTests expects a relative one such as "news/1" to
            // throw UriFormatException.
            feed.GoToUrl.Execute(feed.FeedUrl);

            var contact = new ContactActions();
            foreach (var button in new[] { "CallButton", "MailButton", "MapsButton", "SaveButton" })
                ((FrameworkElement)contact.FindName(button)).RaiseTap();

            var menu = new JumpListViewModel();
            foreach (var title in new[] { "Breads", "Cakes", "Pastries" })
                menu.Items.Add(new JumpListItem { JumpTitle = title });
            var jumpList = new JumpList { DataContext = menu };
            // Subscribed before the selection below, because setting SelectedItem raises the event
            // straight away; choosing menu.Items[1] should print "Chosen: Cakes".
            jumpList.SelectionChanged += (sender, e) => Console.WriteLine("Chosen: " + e.Selection.JumpTitle);
            ((ListBox)jumpList.FindName("Jumps")).SelectedItem = menu.Items[1];
        }
    }
}
