/*
 * Builds a compound command over SubiektConnectionViewModel from a RefreshErpDataCommand and a
 * DetectErpBackendConnectionDataCommand whose file reader returns the file's text, or null when
 * the path does not exist. The constructor then reports Strings.RefreshConfigurationInfo as
 * progress.
 */
using CloudStairsClientConfigUi.Commands.SimpleCommands;
using Subiekt.Infrastructure.Wpf;
using Subiekt.Resources;
using System.IO;

namespace CloudStairsClientConfigUi.Commands.CompoundCommands
{
    class RefreshDataProcessCommand:CompoundCommand<SubiektConnectionViewModel>
    {
        public RefreshDataProcessCommand(CommandBasicArgs<SubiektConnectionViewModel> basicArgs)
            : base(basicArgs, Strings.IsReady,
            new RefreshErpDataCommand(basicArgs),
            new DetectErpBackendConnectionDataCommand(basicArgs, p =>
            {
                if (File.Exists(p))
                    return File.ReadAllText(p);
                return null;
            }))
        {
            UpdateProgress(Strings.RefreshConfigurationInfo);
        }
    }
}
