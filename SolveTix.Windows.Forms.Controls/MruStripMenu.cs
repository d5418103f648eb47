/*
 * The list lives in memory in files, index 0 newest, and is mirrored to registry values File1 to
 * File4. The constructor loads it; AddFile and RemoveFile change it and then call Changed, which
 * rewrites every slot and calls Refresh. The base Refresh does nothing; MruStripMenuInline
 * overrides it to rebuild its menu items. The number given to the click handler is the 0-based
 * list index.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SolveTix.Windows.Forms
{
    /// <summary>
    /// A most-recently-used file list kept under a registry key of the current user. Entries are
    /// numbered from 0, newest first.
    /// </summary>
    public class MruStripMenu
    {
        public delegate void ClickedHandler(int number, string filename);

        protected readonly ClickedHandler clickedHandler;
        protected readonly string registryKeyName;
        protected readonly List<string> files = new List<string>();
        /// <summary>
        /// Caps both how many values are read at startup and how many entries are kept.
        /// </summary>
        protected int maxEntries = 4;

        public MruStripMenu(ClickedHandler handler, string registryKey)
        {
            clickedHandler = handler;
            registryKeyName = registryKey;
            // OpenSubKey opens read-only and returns null when the key doesn't exist, which leaves
            // the list empty.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(registryKeyName))
            {
                if (key != null)
                {
                    // Missing or empty slots are skipped. If only File1 and File3 are set, files
                    // holds both, and the next save compacts them into File1 and File2.
                    for (int i = 1; i <= maxEntries; i++)
                    {
                        string file = key.GetValue("File" + i) as string;
                        if (!String.IsNullOrEmpty(file))
                            files.Add(file);
                    }
                }
            }
        }

        /// <summary>
        /// Puts the file first, removing an older entry of the same file.
        /// </summary>
        public void AddFile(string filename)
        {
            // The match ignores case. Adding a path that differs only in case moves the entry to
            // the front with the new spelling.
            files.RemoveAll(f => String.Equals(f, filename, StringComparison.OrdinalIgnoreCase));
            files.Insert(0, filename);
            // Trimming from the end drops the oldest entries.
            if (files.Count > maxEntries)
                files.RemoveRange(maxEntries, files.Count - maxEntries);
            Changed();
        }

        public void RemoveFile(int number)
        {
            // An out-of-range number is ignored, with no registry write.
            if (number < 0 || number >= files.Count)
                return;
            files.RemoveAt(number);
            Changed();
        }

        private void Changed()
        {
            // CreateSubKey opens the key writable, creating it if needed. Slots past the list's
            // length are deleted; false means no exception when a value is absent.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(registryKeyName))
            {
                for (int i = 1; i <= maxEntries; i++)
                {
                    if (i <= files.Count)
                        key.SetValue("File" + i, files[i - 1]);
                    else
                        key.DeleteValue("File" + i, false);
                }
            }
            Refresh();
        }

        protected virtual void Refresh()
        {
        }
    }

    /// <summary>
    /// Shows the recent files as numbered items in a menu, in place of a placeholder item.
    /// </summary>
    public class MruStripMenuInline : MruStripMenu
    {
        private readonly ToolStripMenuItem _ownerMenu;
        private readonly ToolStripMenuItem _placeholder;
        private readonly List<ToolStripMenuItem> _items = new List<ToolStripMenuItem>();

        public MruStripMenuInline(ToolStripMenuItem ownerMenu, ToolStripMenuItem recentFileMenuItem, ClickedHandler handler, string registryKey)
            : base(handler, registryKey)
        {
            _ownerMenu = ownerMenu;
            _placeholder = recentFileMenuItem;
            // The base constructor does not call Refresh, and these fields are only set here, so
            // the first build of the menu happens here.
            Refresh();
        }

        protected override void Refresh()
        {
            // Items from the last build are removed before rebuilding, so entries never pile up.
            foreach (ToolStripMenuItem item in _items)
                _ownerMenu.DropDownItems.Remove(item);
            _items.Clear();

            // Items go right after the placeholder: with the placeholder at index 5 and two files,
            // they land at 6 and 7.
            int index = _ownerMenu.DropDownItems.IndexOf(_placeholder);
            for (int i = 0; i < files.Count; i++)
            {
                // Per-iteration copies, so each click handler captures its own number and path.
                int number = i;
                string file = files[i];
                // The & makes the digit the item's access key; the tooltip shows the full path.
                ToolStripMenuItem item = new ToolStripMenuItem("&" + (i + 1) + " " + Path.GetFileName(file));
                item.ToolTipText = file;
                item.Click += (s, e) => clickedHandler(number, file);
                _ownerMenu.DropDownItems.Insert(index + 1 + i, item);
                _items.Add(item);
            }
            // The placeholder shows, greyed, only while the list is empty.
            _placeholder.Visible = files.Count == 0;
            _placeholder.Enabled = false;
        }
    }
}
