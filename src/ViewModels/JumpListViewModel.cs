/*
 * Holds the entries a jump list shows, with each entry's title, color, code and ID.
 */
using System.Collections.Generic;

namespace Microsoft.ISVApps.Common.ViewModels
{
    public class JumpListItem
    {
        public string JumpTitle { get; set; }
        public string JumpColor { get; set; }
        public string JumpCode { get; set; }
        public int ID { get; set; }
    }

    public class JumpListViewModel
    {
        public List<JumpListItem> Items { get; set; }

        public JumpListViewModel()
        {
            // Created here so callers can add entries without first checking for null.
            Items = new List<JumpListItem>();
        }
    }
}
