// Stand-in for the host framework's command arguments: the view model a command works on and the
// callback through which it reports progress text.
using System;

namespace CloudStairsClientConfigUi.Commands
{
    public class CommandBasicArgs<T>
    {
        public CommandBasicArgs(T viewModel, Action<string> updateProgress)
        {
            ViewModel = viewModel;
            UpdateProgress = updateProgress;
        }

        public T ViewModel { get; private set; }

        public Action<string> UpdateProgress { get; private set; }
    }
}
