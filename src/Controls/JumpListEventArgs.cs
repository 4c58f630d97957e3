/*
 * Carries the entry chosen in a JumpList to SelectionChanged subscribers.
 */
using System;
using Microsoft.ISVApps.Common.ViewModels;

namespace Microsoft.ISVApps.Common.Controls
{
    public class JumpListEventArgs : EventArgs
    {
        public JumpListItem Selection { get; set; }
    }
}
