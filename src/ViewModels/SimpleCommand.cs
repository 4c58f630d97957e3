using System;
using System.Windows.Input;

namespace Microsoft.ISVApps.Common.ViewModels
{
    /// <summary>
    /// This is a generic implementation of ICommand provides the ability to pass in a 
    /// simple Action, optionally with a parameter.
    /// </summary>
    /// <typeparam name="T">The type of the parameter usually passed into a command.</typeparam>
    public class SimpleCommand<T> : ICommand
    {
        /// <summary>
        /// The Action that will be invoked when this command executes.
        /// </summary>
        public Action<T> ToExecute
        {
            // Replaceable after construction; Execute always calls whatever is assigned at that
            // moment, and throws NullReferenceException if it is null.
            get;
            set;
        }

        /// <summary>
        /// Initializes a new instance of the SimpleCommand class.
        /// </summary>
        /// <param name="action">The Action to execute when someone calls Execute()</param>
        public SimpleCommand(Action<T> action)
        {
            ToExecute = action;
        }


        /// <summary>
        /// Always returns true.
        /// </summary>
        /// <param name="parameter">Ignored</param>
        /// <returns>True</returns>
        public bool CanExecute(object parameter)
        {
            // The command is always enabled, so bound buttons are never greyed out by it.
            return true;
        }

        /// <summary>
        /// For this implementation, the CanExecuteChanged event is never used.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// The actual Execute() method, which takes a parameter.
        /// </summary>
        /// <param name="parameter">The parameter to be passed into the Action.</param>
        public void Execute(object parameter)
        {
            // The cast throws InvalidCastException for a parameter of another type, and
            // NullReferenceException for a null parameter when T is a value type.
            ToExecute((T)parameter);
        }
    }
}
