/*
 * Base for context-menu commands that talk to a named-pipe server whose address comes from the
 * folder path. A subclass supplies the command code and the visibility. Invoke sends that code
 * with the selected paths. The static Send does the exchange, and the menu also uses it to fetch
 * file states, with one reply byte per path.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using Welletec.Pilot.Core;

namespace Welletec.Pilot.ShellExtensions.Menu
{
    public abstract class ShellCommandBase : IShellContextMenuCommand
    {
        private readonly IPipeServerAddress _address;
        private readonly string _caption;
        private readonly List<string> _selectedPaths;
        /// <summary>
        /// Visible to subclasses; the menu fills it with one state per selected path, in path
        /// order.
        /// </summary>
        protected readonly List<ProjectFileState> _selectedStates;

        protected ShellCommandBase(string shellCommandsServerName, string caption, string folderPath, List<string> selectedPaths, List<ProjectFileState> selectedStates)
        {
            _address = PipeServerAddress.Build(shellCommandsServerName, folderPath);
            _caption = caption;
            _selectedPaths = selectedPaths;
            _selectedStates = selectedStates;
        }

        protected abstract ShellClientCommands Command { get; }

        public virtual string Caption
        {
            get { return _caption; }
        }

        public abstract bool IsVisible { get; }

        public virtual bool IsEnabled
        {
            get { return true; }
        }

        public void Invoke()
        {
            // The reply bytes are discarded here.
            Send(_address, Command, _selectedPaths);
        }

        public static byte[] Send(IPipeServerAddress address, ShellClientCommands command, List<string> paths)
        {
            using (var pipe = new NamedPipeClientStream(address.Address))
            {
                // Waits at most 1000 ms; if no server accepts the connection, Connect throws
                // TimeoutException.
                pipe.Connect(1000);
                var writer = new BinaryWriter(pipe);
                writer.Write((byte)command);
                // BinaryWriter length-prefixes the string; for example, paths a and b travel as
                // "a|b".
                writer.Write(string.Join("|", paths));
                // Reads up to one byte per path, and fewer if the server closes early; an empty
                // list gives an empty array.
                return new BinaryReader(pipe).ReadBytes(paths.Count);
            }
        }
    }
}
