/*
 * Checks that setting the inner ListBox's selection, as a touch would, makes JumpList raise its
 * own SelectionChanged with the JumpList as sender and the chosen JumpListItem as Selection. The
 * test picks the entry from the ListBox's ItemsSource, which it expects the view model's Items to
 * fill through binding.
 */
using System.Linq;
using System.Windows.Controls;
using Microsoft.ISVApps.Common.Controls;
using Microsoft.ISVApps.Common.ViewModels;
using Xunit;

namespace Microsoft.ISVApps.Common.Tests
{
    public class JumpListTests
    {
        [Fact]
        public void ChoosingAnEntryRaisesSelectionChangedWithIt()
        {
            var model = new JumpListViewModel();
            model.Items.Add(new JumpListItem { JumpTitle = "Breads" });
            model.Items.Add(new JumpListItem { JumpTitle = "Cakes" });
            var jumpList = new JumpList { DataContext = model };
            object sender = null;
            JumpListItem chosen = null;
            jumpList.SelectionChanged += (s, e) => { sender = s; chosen = e.Selection; };
            var jumps = (ListBox)jumpList.FindName("Jumps");

            jumps.SelectedItem = jumps.ItemsSource.Cast<JumpListItem>().Last();

            Assert.Same(jumpList, sender);
            Assert.Same(model.Items[1], chosen);
        }
    }
}
