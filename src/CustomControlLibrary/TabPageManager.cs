/*
 * Hides and shows TabControl pages while keeping their original order. The constructor snapshots
 * the pages present at creation, and index always refers to a position in that snapshot.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace CyroNix.CustomControlLibrary
{
    // TabControlのタブページの表示・非表示を切り替える
    class TabPageManager
    {
        private readonly TabControl m_TabControl;
        private readonly List<TabPage> m_TabPages;

        public TabPageManager(TabControl tabControl)
        {
            m_TabControl = tabControl;
            m_TabPages = new List<TabPage>();
            foreach (TabPage page in tabControl.TabPages)
            {
                m_TabPages.Add(page);
            }
        }

        // index:作成時のタブページの位置
        public void ChangeTabPageVisible(int index, bool visible)
        {
            TabPage page = m_TabPages[index];
            // The call does nothing when the page is already in the requested state.
            if (visible == m_TabControl.TabPages.Contains(page))
            {
                return;
            }
            if (!visible)
            {
                m_TabControl.TabPages.Remove(page);
                return;
            }
            // The insert position is the number of earlier snapshot pages currently shown. With A,
            // B and C where B is hidden, showing B (index 1) counts only A, so B goes back to
            // position 1.
            int position = 0;
            for (int i = 0; i < index; i++)
            {
                if (m_TabControl.TabPages.Contains(m_TabPages[i]))
                {
                    position++;
                }
            }
            m_TabControl.TabPages.Insert(position, page);
        }
    }
}
