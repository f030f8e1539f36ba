// Stand-in for the host framework's component contract: each system the host can connect to (here
// Subiekt) gives its name, its place in the host's list and the screen that configures it.
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace GaltaNorClientConfigUiCommon.Infrastructure.Model
{
    public interface IDomainSystemComponent
    {
        ContentControl CreateUiELement(Func<ICommand> runEndPointCommandProvider);
        string DomainSystemDisplayName { get; }
        string DisplayName { get; }
        double OrderKey { get; }
    }
}
