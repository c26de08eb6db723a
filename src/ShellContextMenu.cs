/*
 * Explorer menu extension that asks the pipe server for each selected file's state and offers a
 * single revert command built from the reply.
 */
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SharpShell.SharpContextMenu;
using Welletec.Pilot.Core;
using Welletec.Pilot.ShellExtensions.Menu;

namespace Welletec.Pilot.ShellExtensions
{
    [ComVisible(true)]
    public class ShellContextMenu : SharpContextMenu
    {
        protected override bool CanShowMenu()
        {
            // CreateMenu calls BuildCommand again, so showing the menu makes two pipe round trips.
            return BuildCommand().IsVisible;
        }

        protected override ContextMenuStrip CreateMenu()
        {
            var command = BuildCommand();
            var menu = new ContextMenuStrip();
            // Add returns the new item, whose Enabled follows the command; a click sends the
            // command's code over the pipe.
            menu.Items.Add(command.Caption, null, (sender, e) => command.Invoke()).Enabled = command.IsEnabled;
            return menu;
        }

        private IShellContextMenuCommand BuildCommand()
        {
            var paths = SelectedItemPaths.ToList();
            // Reply bytes become states in path order; ToList runs the lazy cast once, before the
            // command keeps the list.
            var states = ShellCommandBase.Send(PipeServerAddress.Build("PilotCommandPipe", FolderPath), ShellClientCommands.GetIconState, paths).Select(x => (ProjectFileState)x);
            return new RevertShellCommand(FolderPath, paths, states.ToList());
        }
    }
}
