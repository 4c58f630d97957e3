/*
 * Wraps a list box of jump entries and passes each selection change on as a SelectionChanged event
 * carrying the chosen JumpListItem.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.ISVApps.Common.ViewModels;

namespace Microsoft.ISVApps.Common.Controls
{
    public partial class JumpList : UserControl
    {
        /// <summary>
        /// Raised with the entry that was chosen in the list.
        /// </summary>
        public event EventHandler<JumpListEventArgs> SelectionChanged;

        public JumpList()
        {
            InitializeComponent();
        }

        private void Jumps_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // No event is raised without subscribers; Selection is null when the selection is
            // cleared or the item is not a JumpListItem.
            if (SelectionChanged != null)
                SelectionChanged(this, new JumpListEventArgs { Selection = ((ListBox)sender).SelectedItem as JumpListItem });
        }
    }
}
