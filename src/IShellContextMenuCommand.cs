/*
 * Contract for a shell context-menu entry: caption, visibility, enabled state and action.
 */
namespace Welletec.Pilot.ShellExtensions
{
    public interface IShellContextMenuCommand
    {
        string Caption { get; }

        bool IsVisible { get; }

        bool IsEnabled { get; }

        void Invoke();
    }
}
