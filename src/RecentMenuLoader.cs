/*
 * Keeps three most-recent lists (added files, added folders, imported lists), each stored in
 * application settings as one string joined by a looked-up separator and mirrored into a drop-down
 * on the main form. The Load methods split the stored string and append every entry to the
 * matching drop-down. The Add methods move a path to the front, rebuild that drop-down and write
 * the string back. The Load methods never clear the menu, so they expect it to start empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Localization
{
    internal class RecentMenuLoader
    {
        public static void LoadRecentFiles()
        {
            string recent = ConvertWordToVideo4dots.Properties.Settings.Default.AddFilesRecent;

            // RemoveEmptyEntries means an empty setting yields no items, and the trailing
            // separator written by the Add methods leaves no blank last entry.
            string[] items = recent.Split(new string[] { StringLookup.Get(17083) }, StringSplitOptions.RemoveEmptyEntries);
            
            for (int i = 0; i < items.Length; i++)
            {
                // Entries are appended, so calling this twice shows every path twice.
                ConvertWordToVideo4dots.frmMain.Instance.tsdbAddFile.DropDownItems.Add(items[i]);
            }
        }

        public static void LoadRecentFolders()
        {
            string recent = ConvertWordToVideo4dots.Properties.Settings.Default.AddFolderRecent;

            string[] items = recent.Split(new string[] { StringLookup.Get(17083) }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < items.Length; i++)
            {
                ConvertWordToVideo4dots.frmMain.Instance.tsdbAddFolder.DropDownItems.Add(items[i]);
            }
        }

        public static void LoadRecentImportLists()
        {
            string recent = ConvertWordToVideo4dots.Properties.Settings.Default.ImportListRecent;

            string[] items = recent.Split(new string[] { StringLookup.Get(17083) }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < items.Length; i++)
            {
                ConvertWordToVideo4dots.frmMain.Instance.tsdbImportList.DropDownItems.Add(items[i]);
            }
        }

        public static void AddRecentFile(string path)
        {
            string recent = ConvertWordToVideo4dots.Properties.Settings.Default.AddFilesRecent;

            string[] items = recent.Split(new string[] { StringLookup.Get(17083) }, StringSplitOptions.RemoveEmptyEntries);
            
            List<string> list = RecentMenuLoader.ToStringList(items);

            // List.IndexOf compares strings exactly, so paths differing only in letter case count
            // as different entries.
            if (list.IndexOf(path) >= 0)
                list.RemoveAt(list.IndexOf(path));
            // Putting the path first keeps the newest on top. For example, [b, a] with a added
            // becomes [a, b].
            list.Insert(0, path);

            // The drop-down is cleared because it is rebuilt from the trimmed list below.
            ConvertWordToVideo4dots.frmMain.Instance.tsdbAddFile.DropDownItems.Clear();
            recent = "";
            // The loop stops after index 12, so at most 13 entries remain. With 14 stored, the
            // oldest is dropped from both the menu and the setting.
            for (int i = 0; i < list.Count && !(i > 12); i++)
            {
                ConvertWordToVideo4dots.frmMain.Instance.tsdbAddFile.DropDownItems.Add(list[i]);
                // Every entry, the last included, is followed by the separator, which the Split on
                // the next read discards.
                recent += list[i] + StringLookup.Get(17083);
            }
            // This only changes the in-memory setting value.
            ConvertWordToVideo4dots.Properties.Settings.Default.AddFilesRecent = recent;
        }

        /// <summary>
        /// Works like AddRecentFile on the import-list setting and drop-down, with the same
        /// 13-entry limit.
        /// </summary>
        public static void AddRecentImportList(string path)
        {
            string recent = ConvertWordToVideo4dots.Properties.Settings.Default.ImportListRecent;

            string[] items = recent.Split(new string[] { StringLookup.Get(17083) }, StringSplitOptions.RemoveEmptyEntries);
            
            List<string> list = RecentMenuLoader.ToStringList(items);

            if (list.IndexOf(path) >= 0)
                list.RemoveAt(list.IndexOf(path));
            list.Insert(0, path);

            ConvertWordToVideo4dots.frmMain.Instance.tsdbImportList.DropDownItems.Clear();
            recent = "";
            for (int i = 0; i < list.Count && !(i > 12); i++)
            {
                ConvertWordToVideo4dots.frmMain.Instance.tsdbImportList.DropDownItems.Add(list[i]);
                recent += list[i] + StringLookup.Get(17083);
            }
            ConvertWordToVideo4dots.Properties.Settings.Default.ImportListRecent = recent;
        }

        /// <summary>
        /// Works like AddRecentFile on the folder setting and drop-down, with the same 13-entry
        /// limit.
        /// </summary>
        public static void AddRecentFolder(string path)
        {
            string recent = ConvertWordToVideo4dots.Properties.Settings.Default.AddFolderRecent;

            string[] items = recent.Split(new string[] { StringLookup.Get(17083) }, StringSplitOptions.RemoveEmptyEntries);

            List<string> list = RecentMenuLoader.ToStringList(items);

            if (list.IndexOf(path) >= 0)
                list.RemoveAt(list.IndexOf(path));
            list.Insert(0, path);

            ConvertWordToVideo4dots.frmMain.Instance.tsdbAddFolder.DropDownItems.Clear();
            recent = "";
            for (int i = 0; i < list.Count && !(i > 12); i++)
            {
                ConvertWordToVideo4dots.frmMain.Instance.tsdbAddFolder.DropDownItems.Add(list[i]);
                recent += list[i] + StringLookup.Get(17083);
            }
            ConvertWordToVideo4dots.Properties.Settings.Default.AddFolderRecent = recent;
        }

        /// <summary>
        /// Copies the array into a new list so the Add methods can remove and insert entries. A
        /// null array throws on array.Length.
        /// </summary>
        public static List<string> ToStringList(string[] array)
        {
            List<string> list = new List<string>();
            for (int i = 0; i < array.Length; i++)
            {
                list.Add(array[i]);
            }
            return list;
        }
    }
}
