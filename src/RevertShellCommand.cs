/*
 * Defines the context-menu command that asks the command pipe server to revert the selected
 * project files. It passes the selection to ShellCommandBase and supplies the command code,
 * caption and visibility rule.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Welletec.Pilot.Core;
using Welletec.Pilot.ShellExtensions.Menu;
using Welletec.Pilot.ShellExtensions.Properties;

namespace Welletec.Pilot.ShellExtensions
{
    [ComVisible(false)]
    public sealed class RevertShellCommand : ShellCommandBase
    {
        /// <summary>
        /// Uses "PilotCommandPipe" as the server name when none is given.
        /// </summary>
        public RevertShellCommand(string folderPath, List<string> selectedPaths, List<ProjectFileState> selectedStates) : this("PilotCommandPipe", folderPath, selectedPaths, selectedStates)
        {
        }

        /// <summary>
        /// Only files in these states make the command visible.
        /// </summary>
        private readonly ProjectFileState[] _visible = new []{ ProjectFileState.Edited };

        public RevertShellCommand(string shellCommandsServerName, string folderPath, List<string> selectedPaths, List<ProjectFileState> selectedStates) : base(shellCommandsServerName, string.Empty, folderPath, selectedPaths, selectedStates)
        {
        }

        protected override ShellClientCommands Command
        {
            get { return ShellClientCommands.Revert; }
        }

        public override string Caption
        {
            get { return Resources.RevertProjectFile; }
        }

        public override bool IsVisible
        {
            // Visible only when every selected state is Edited; with no selected states, All
            // returns true, so the command shows.
            get { return this._selectedStates.All(x => this._visible.Contains(x)); }
        }
    }
}
