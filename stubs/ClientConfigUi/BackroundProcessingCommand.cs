// Stand-in for the host framework's background command: runs a command on a worker thread while the
// screen shows it as in progress, then shows the command's error text (as a warning) or leaves the
// text the command reported last.
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using CloudStairsClientConfigUiCommon.Infrastructure.Model;

namespace CloudStairsClientConfigUi.Wpf
{
    public class BackroundProcessingCommand : ICommand
    {
        private readonly IStatusViewModel _viewModel;
        private readonly string _caption;
        private readonly ICommand _command;

        public BackroundProcessingCommand(IStatusViewModel viewModel, string caption, ICommand command)
        {
            _viewModel = viewModel;
            _caption = caption;
            _command = command;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return !_viewModel.IsOperationInProgress && _command.CanExecute(parameter);
        }

        public void Execute(object parameter)
        {
            _viewModel.IsOperationInProgress = true;
            _viewModel.IsScreenActionWarningStatus = false;
            _viewModel.ProgressValue = 0;
            _viewModel.ScreenActionText = _caption;
            RaiseCanExecuteChanged();

            // The end is handled on the thread that started the command (the screen's), when it has one.
            var scheduler = SynchronizationContext.Current != null ? TaskScheduler.FromCurrentSynchronizationContext() : TaskScheduler.Default;
            Task.Factory.StartNew(() => _command.Execute(parameter)).ContinueWith(t =>
            {
                if (t.IsFaulted)
                {
                    _viewModel.IsScreenActionWarningStatus = true;
                    _viewModel.ScreenActionText = t.Exception.InnerException.Message;
                }
                _viewModel.ProgressValue = 100;
                _viewModel.IsOperationInProgress = false;
                RaiseCanExecuteChanged();
            }, scheduler);
        }

        private void RaiseCanExecuteChanged()
        {
            if (CanExecuteChanged != null)
                CanExecuteChanged(this, EventArgs.Empty);
        }
    }
}
