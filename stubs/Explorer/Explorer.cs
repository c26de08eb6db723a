// Stand-in for Explorer and the client.
using System;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welletec.Pilot.Core;
using Welletec.Pilot.ShellExtensions;

var files = args.Skip(1).Select(a => (a + "=None").Split('=')).ToDictionary(p => p[0], p => (byte)Enum.Parse(typeof(ProjectFileState), p[1]));
var address = PipeServerAddress.Build("PilotCommandPipe", args[0]).Address;
var pipe = new NamedPipeServerStream(address, PipeDirection.InOut, -1);
Task.Run(() =>
{
    for (var current = pipe; ; current = pipe)
    {
        current.WaitForConnection();
        pipe = new NamedPipeServerStream(address, PipeDirection.InOut, -1);
        var reader = new BinaryReader(current);
        var command = (ShellClientCommands)reader.ReadByte();
        var paths = reader.ReadString().Split('|');
        Console.WriteLine("client: {0} {1}", command, string.Join(" ", paths));
        current.Write(paths.Select(p => files[p]).ToArray(), 0, paths.Length);
    }
});
var menu = new ShellContextMenu { FolderPath = args[0], SelectedItemPaths = files.Keys }.QueryContextMenu();
foreach (ToolStripItem item in menu?.Items ?? new ContextMenuStrip().Items)
{
    Console.WriteLine("menu: " + item.Text);
    item.PerformClick();
}
