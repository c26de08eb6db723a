// Stand-in for SharpShell; QueryContextMenu plays Explorer's call.
using System.Collections.Generic;
using System.Windows.Forms;

namespace SharpShell.SharpContextMenu
{
    public abstract class SharpContextMenu
    {
        public string FolderPath;
        public IEnumerable<string> SelectedItemPaths;

        protected abstract bool CanShowMenu();

        protected abstract ContextMenuStrip CreateMenu();

        public ContextMenuStrip QueryContextMenu()
        {
            // Returns the strip itself or null, whereas SharpShell turns the strip into native
            // menu items for Explorer.
            return CanShowMenu() ? CreateMenu() : null;
        }
    }
}
