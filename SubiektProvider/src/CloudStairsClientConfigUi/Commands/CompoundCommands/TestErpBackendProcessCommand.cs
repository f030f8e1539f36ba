/*
 * Groups the SQL backend check: TestErpBackendConnectionCommand followed by
 * ListErpCompaniesCommand, with Strings.DatabaseConnectionSucces as message and null in the slot
 * where the refresh and save processes pass a RefreshErpDataCommand.
 */
using CloudStairsClientConfigUi.Commands.SimpleCommands;
using Subiekt.Infrastructure.Wpf;
using Subiekt.Resources;

namespace CloudStairsClientConfigUi.Commands.CompoundCommands
{
    class TestErpBackendProcessCommand: CompoundCommand<SubiektConnectionViewModel>
    {
        public TestErpBackendProcessCommand(CommandBasicArgs<SubiektConnectionViewModel> basicArgs)
            : base(basicArgs, Strings.DatabaseConnectionSucces, null,
                    new TestErpBackendConnectionCommand(basicArgs),
                    new ListErpCompaniesCommand(basicArgs))
        { }
    }
}
