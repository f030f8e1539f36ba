/*
 * Builds the steps for saving the Subiekt connection, passed to the compound base in this order:
 * RefreshErpDataCommand, a connection test through TestErpConnectionCommand, then
 * PersistErpConnectionCommand, with Strings.SavedSubiektConnectionData as message.
 */
using CloudStairsClientConfigUi.Commands.SimpleCommands;
using Subiekt.Infrastructure.Wpf;
using Subiekt.Resources;

namespace CloudStairsClientConfigUi.Commands.CompoundCommands
{
    class SaveErpConnectionProcessCommand: CompoundCommand<SubiektConnectionViewModel>
    {
        public SaveErpConnectionProcessCommand(CommandBasicArgs<SubiektConnectionViewModel> basicArgs)
            : base(basicArgs, Strings.SavedSubiektConnectionData, new RefreshErpDataCommand(basicArgs),
                    new TestErpConnectionCommand(basicArgs),
                    new PersistErpConnectionCommand(basicArgs))
        { }
    }
}
