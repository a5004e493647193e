/*
 * Keeps a menu's drop-down of recently opened files in step with the MruList setting, newest
 * first. Each menu item shows a shortened path and holds the full path in its Tag and tooltip. Add
 * moves a known path to the top or inserts a new one, evicting the oldest entry once MruMaxLen is
 * reached. Clicking an item opens that project and drops the entry when no project results.
 * Without a menu passed to the constructor, LoadMenu, Add and Remove do nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Collections.Specialized;
using System.IO;
using DalsaBex.Meridian.WinApp.Properties;

namespace DalsaBex.Meridian.WinApp.Logic
{
    internal class MruManager
    {
        private ToolStripMenuItem m_mruMenu = null;

        internal MruManager()
        {
        }

        internal MruManager(ToolStripMenuItem mruMenu)
        {
            m_mruMenu = mruMenu;
        }

        internal MruManager(ToolStripMenuItem mruMenu, StringCollection strMenuItems)
            : this(mruMenu)
        {
            LoadMenu(strMenuItems);
        }

        internal void LoadMenu(StringCollection strMenuItems)
        {
            // An empty or null list returns without clearing, so any existing drop-down items
            // stay.
            if (m_mruMenu == null || strMenuItems == null || strMenuItems.Count == 0)
                return;
            
            m_mruMenu.DropDownItems.Clear();
            ToolStripMenuItem mruMenuItem;
            foreach (string strEntry in strMenuItems)
            {
                mruMenuItem = this.CreateMenuItem(strEntry);
                m_mruMenu.DropDownItems.Add(mruMenuItem);
            }
        }


        internal void Add(string strFileName)
        {
            if (m_mruMenu == null || strFileName == null || strFileName.Length == 0)
                return;

            try
            {
                if (Settings.Default.MruList == null)
                    Settings.Default.MruList = new StringCollection();

                ToolStripMenuItem mruMenu;
                // A path already in the list is moved to the top of both the menu and the settings
                // list.
                if (Settings.Default.MruList.IndexOf(strFileName) > -1)
                {
                    mruMenu = FindMenu(strFileName);
                    if (mruMenu != null)
                    {
                        m_mruMenu.DropDownItems.Remove(mruMenu);
                        m_mruMenu.DropDownItems.Insert(0, mruMenu);
                    }
                    Settings.Default.MruList.Remove(strFileName);
                    Settings.Default.MruList.Insert(0, strFileName);
                    return;
                }

                int iMaxLen = Settings.Default.MruMaxLen;
                // Eviction assumes the menu and the settings list have the same order and length.
                // For example, with MruMaxLen 4 and four items, MruList[3], the oldest, is removed
                // before the new path goes to index 0.
                if (m_mruMenu.DropDownItems.Count >= iMaxLen)
                {
                    Remove(Settings.Default.MruList[iMaxLen - 1]);
                }

                mruMenu = CreateMenuItem(strFileName);
                m_mruMenu.DropDownItems.Insert(0, mruMenu);
                Settings.Default.MruList.Insert(0, strFileName);
            }
            catch (Exception)
            {
                System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            }
        }

        internal void Remove(string strFileName)
        {
            if (m_mruMenu == null)
                return;
            
            try
            {
                ToolStripMenuItem mruMenu = FindMenu(strFileName);
                if (mruMenu != null)
                    m_mruMenu.DropDownItems.Remove(mruMenu);
            }
            catch (Exception)
            {
                System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            }

            // Runs outside the try, so the settings entry is dropped even if removing the menu
            // item threw.
            Settings.Default.MruList.Remove(strFileName);
        }

        protected ToolStripMenuItem CreateMenuItem(string strFileName)
        {
            if (strFileName == null || strFileName.Length == 0)
                return null;

            string strMenu = GetShortFile(strFileName);
            ToolStripMenuItem mruMenu = new ToolStripMenuItem(strMenu, null,
                    new EventHandler(OnMruClick)) { Tag = strFileName, ToolTipText=strFileName };
            return mruMenu;
        }

        protected string GetShortFile(string strFileName)
        {
            string strMenu = strFileName;
            // Paths longer than 25 characters keep only the root and the file name. For example,
            // "C:\Projects\Outlines\Chapter.xml" becomes "C:\...\Chapter.xml".
            if (strFileName.Length > 25)
                strMenu = string.Format("{0}...\\{1}", Path.GetPathRoot(strFileName), Path.GetFileName(strFileName));
            return strMenu;
        }

        protected ToolStripMenuItem FindMenu(string strFileName)
        {
            // Casts every drop-down item to ToolStripMenuItem and compares its Tag with the path,
            // ignoring case.
            foreach (ToolStripMenuItem mru in m_mruMenu.DropDownItems)
            {
                if (((string)mru.Tag).Equals(strFileName, StringComparison.CurrentCultureIgnoreCase))
                    return mru;
            }
            return null;
        }

        protected void OnMruClick(Object sender, EventArgs e)
        {
            Program.OpenProject((string)((ToolStripMenuItem)sender).Tag);
            // A null Program.Project after the open attempt is taken as failure, so the entry is
            // removed from the menu and the settings.
            if (Program.Project == null)
                Remove((string)((ToolStripMenuItem)sender).Tag);
        }
    }

}
