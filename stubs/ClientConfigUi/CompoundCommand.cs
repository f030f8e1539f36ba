// Stand-in for the host framework's compound command: runs its commands in the order given and
// stops at the first that fails (throws); when all have run it reports its success text.
using System.Linq;

namespace CloudStairsClientConfigUi.Commands
{
    public abstract class CompoundCommand<T> : CommandBase<T>
    {
        private readonly string _successText;
        private readonly CommandBase<T>[] _commands;

        /// <summary>Null entries in the list are left out.</summary>
        protected CompoundCommand(CommandBasicArgs<T> basicArgs, string successText, params CommandBase<T>[] commands)
            : base(basicArgs)
        {
            _successText = successText;
            _commands = commands.Where(c => c != null).ToArray();
        }

        public override void Execute(object parameter)
        {
            // An exception leaves the loop, so the commands after the failed one do not run.
            foreach (var command in _commands)
                command.Execute(parameter);
            UpdateProgress(_successText);
        }

        public override bool CanExecute(object parameter)
        {
            return _commands.All(c => c.CanExecute(parameter));
        }
    }
}
