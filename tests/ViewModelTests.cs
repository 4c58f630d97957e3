/*
 * Three checks of the view-model helpers: Feed.GoToUrl opens an absolute URL in a WebBrowserTask
 * and rejects a relative one; SimpleCommand<int> hands its parameter to its action and throws on a
 * value of another type; the default resource adapter reads Application.Current's resources.
 */
using System;
using System.Windows;
using Microsoft.ISVApps.Common.Utils;
using Microsoft.ISVApps.Common.ViewModels;
using Xunit;

namespace Microsoft.ISVApps.Common.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void GoToUrlOpensTheGivenUrlInTheBrowser()
        {
            var feed = new Feed { FeedUrl = "http://example.com/news/1" };

            Assert.Equal("WebBrowserTask Uri=\"http://example.com/news/1\"" + Environment.NewLine,
                Shown.By(() => feed.GoToUrl.Execute(feed.FeedUrl)));
            Assert.Throws<UriFormatException>(() => feed.GoToUrl.Execute("news/1"));
        }

        [Fact]
        public void SimpleCommandHandsItsTypedParameterToTheAction()
        {
            int given = 0;
            var command = new SimpleCommand<int>(n => given = n);

            command.Execute(7);

            Assert.Equal(7, given);
            Assert.Throws<InvalidCastException>(() => command.Execute("7"));
        }

        [Fact]
        public void DefaultResourceAdapterReadsTheCurrentApplicationsResources()
        {
            new Application().Resources.Add("COMPANY_NAME", "Harbour Bakery");
            // Application.Current is the Application created on the line above, so both keys go
            // into one dictionary; the int under COMPANY_ZIP makes the string read below throw.
            Application.Current.Resources.Add("COMPANY_ZIP", 12345);

            Assert.Equal("Harbour Bakery", Extensions.GetDefaultResourceAdapter<string>()("COMPANY_NAME"));
            Assert.Throws<InvalidCastException>(() => Application.Current.Resources.Val<string>("COMPANY_ZIP"));
        }
    }
}
