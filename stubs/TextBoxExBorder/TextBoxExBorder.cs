/*
 * Stand-in for the TextBoxExBorder control library (namespace TextBoxExBorder), which no package registry
 * serves. A TextBox that draws the chosen sides (TopBorder, LeftBorder, RightBorder, DownBorder, or only
 * the bottom with OnlyBottom) in BorderColor. Only the members the program sets.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TextBoxExBorder
{
    public class TextBoxExBorder : TextBox
    {
        private const int WM_PAINT = 0x000F;

        public Color BorderColor { get; set; } = Color.Gray;
        public bool TopBorder { get; set; } = true;
        public bool LeftBorder { get; set; } = true;
        public bool RightBorder { get; set; } = true;
        public bool DownBorder { get; set; } = true;
        public bool OnlyBottom { get; set; } = false;

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT)
            {
                using (Graphics g = Graphics.FromHwnd(Handle))
                using (Pen pen = new Pen(BorderColor))
                {
                    int right = Width - 1;
                    int bottom = Height - 1;
                    if (DownBorder || OnlyBottom)
                    {
                        g.DrawLine(pen, 0, bottom, right, bottom);
                    }
                    if (!OnlyBottom)
                    {
                        if (TopBorder) g.DrawLine(pen, 0, 0, right, 0);
                        if (LeftBorder) g.DrawLine(pen, 0, 0, 0, bottom);
                        if (RightBorder) g.DrawLine(pen, right, 0, right, bottom);
                    }
                }
            }
        }
    }
}
