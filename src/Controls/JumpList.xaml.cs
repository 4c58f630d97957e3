using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.ISVApps.Common.ViewModels;

namespace Microsoft.ISVApps.Common.Controls
{
    public partial class JumpList : UserControl
    {
        /// <summary>
        /// Never raised by the code in this class; subscribers receive nothing until something
        /// invokes it.
        /// </summary>
        public event EventHandler<JumpListEventArgs> SelectionChanged;

        public JumpList()
        {
            InitializeComponent();
        }
    }
}
