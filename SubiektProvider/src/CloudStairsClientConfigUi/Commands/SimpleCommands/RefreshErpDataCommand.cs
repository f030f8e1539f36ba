using Subiekt.Infrastructure.Wpf;
using Subiekt.Resources;

namespace CloudStairsClientConfigUi.Commands.SimpleCommands
{
    /// <summary>
    /// Reloads the company list and then the operator list of the selected company, each only when
    /// its listing can run with the data entered so far.
    /// </summary>
    public class RefreshErpDataCommand : CommandBase<SubiektConnectionViewModel>
    {
        private readonly ListErpCompaniesCommand _listErpCompaniesCommand;
        private readonly ListErpOperatorsCommand _listErpOperatorsCommand;

        public RefreshErpDataCommand(CommandBasicArgs<SubiektConnectionViewModel> basicArgs)
            : base(basicArgs)
        {
            _listErpCompaniesCommand = new ListErpCompaniesCommand(basicArgs);
            _listErpOperatorsCommand = new ListErpOperatorsCommand(basicArgs);
        }

        public override void Execute(object parameter)
        {
            UpdateProgress(Strings.RefreshCompanyData);
            // With no server entered yet there is nothing to list; detection may fill it in later.
            if (string.IsNullOrWhiteSpace(ViewModel.ErpSqlServer))
                return;

            if (_listErpCompaniesCommand.CanExecute(parameter))
                _listErpCompaniesCommand.Execute(parameter);
            if (_listErpOperatorsCommand.CanExecute(parameter))
                _listErpOperatorsCommand.Execute(parameter);
        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }
    }
}
