using System;
using Microsoft.Phone.Tasks;

namespace Microsoft.ISVApps.Common.ViewModels
{
    public class Feed
    {
		/// <summary>
		/// Title of Feed
		/// </summary>
		public string FeedTitle { get; set; }

		/// <summary>
		/// Date of Feed
		/// </summary>
        public DateTime FeedDate { get; set; }

        /// <summary>
        /// URL of Feed
        /// </summary>
        public string FeedUrl { get; set; }

        /// <summary>
        /// Command which will navigate to the URL
        /// </summary>
        public SimpleCommand<string> GoToUrl { get; private set; }

        /// <summary>
		/// RSS Feed Constructor
		/// </summary>
		public Feed()
		{
            // The URL comes from the command parameter, not from FeedUrl. new Uri throws for null
            // or relative strings, and nothing here catches that.
            GoToUrl = new SimpleCommand<string>(str => new WebBrowserTask { Uri = new Uri(str) }.Show());
		}
    }
}
