/*
 * Wraps TestErpConnectionCommand alone in a compound command, with Strings.SubiektConnectionSucces
 * as message and null in the slot the refresh and save processes fill with RefreshErpDataCommand.
 */
using Subiekt.Infrastructure.Wpf;
using Subiekt.Resources;

namespace CloudStairsClientConfigUi.Commands.CompoundCommands
{
    class TestErpConnectionProcessCommand:CompoundCommand<SubiektConnectionViewModel>
    {
        public TestErpConnectionProcessCommand(CommandBasicArgs<SubiektConnectionViewModel> basicArgs)
            :base(basicArgs, Strings.SubiektConnectionSucces, null,
                    new TestErpConnectionCommand(basicArgs))
        { }
    }
}
