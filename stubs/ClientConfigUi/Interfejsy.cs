// Stand-in for the host framework's screen interfaces, which a configuration screen's view model
// implements so that the host can show it, follow its status and refresh it.
namespace CloudStairsClientConfigUiCommon.Infrastructure.Model
{
    /// <summary>A view model the host shows as a configuration screen.</summary>
    public interface IScreenViewModel
    {
    }

    /// <summary>The status line and progress of a screen, set while a command runs in the background.</summary>
    public interface IStatusViewModel
    {
        bool IsOperationInProgress { get; set; }
        string ScreenActionText { get; set; }
        bool IsScreenActionWarningStatus { get; set; }
        int ProgressValue { get; set; }
    }

    /// <summary>A screen whose data the host has it read anew.</summary>
    public interface IRefreshableScreen
    {
        void RefreshConfigurationSync();
    }
}
