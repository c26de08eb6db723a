/*
 * Command codes, one byte each, for the shell client's requests.
 */
namespace Welletec.Pilot.ShellExtensions
{
    public enum ShellClientCommands : byte
    {
        /// <summary>
        /// Later values follow implicitly (Revert is 6), so inserting a member renumbers those
        /// after it.
        /// </summary>
        GetIconState = 0,
        GetHistory,  
        Commit,
        GetLatestVersion,
        Discard,
        Download,
        Revert,
        ShowSharingSettings,
        ShowHistory,
        Unmount,
        ShowRecycleBin,
        GetSubscribers,
        Subscribe,
        Unsubscribe,
        ShowProjectsExplorer
    }
}
