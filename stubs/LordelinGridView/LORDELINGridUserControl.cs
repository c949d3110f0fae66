// Stand-in for the maker's LordelinGridView.LORDELINGridUserControl: the base of the grid
// controls, holding the display's scale for ScaleColumnsRows.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LordelinGridView
{
    public class LORDELINGridUserControl : UserControl
    {
        protected float m_ScaleFactor = 1f;

        public LORDELINGridUserControl()
        {
            using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                m_ScaleFactor = graphics.DpiX / 96f;
            }
        }
    }
}
