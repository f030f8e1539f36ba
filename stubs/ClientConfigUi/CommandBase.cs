// Stand-in for the host framework's command base: an ICommand whose Execute and CanExecute the
// command writes, working on the view model of its arguments and reporting progress through their
// callback.
using System;
using System.Windows.Input;

namespace CloudStairsClientConfigUi.Commands
{
    public abstract class CommandBase<T> : ICommand
    {
        private readonly CommandBasicArgs<T> _basicArgs;

        protected CommandBase(CommandBasicArgs<T> basicArgs)
        {
            _basicArgs = basicArgs;
        }

        public event EventHandler CanExecuteChanged;

        protected T ViewModel
        {
            get { return _basicArgs.ViewModel; }
        }

        public abstract void Execute(object parameter);

        public abstract bool CanExecute(object parameter);

        /// <summary>Hands the text to the arguments' progress callback.</summary>
        protected void UpdateProgress(string text)
        {
            if (_basicArgs.UpdateProgress != null)
                _basicArgs.UpdateProgress(text);
        }
    }
}
