/*
 * Paints a banded splitter bar over a SplitContainer as seven one-pixel lines, starting at
 * SplitterDistance, across the control's full width or height depending on orientation. The five
 * pens are built on the first paint and reused on later paints.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ixnolix
{
    /// <summary>
    /// Creates a splitter much like Access 2007 Navbar splitter bar. 
    /// Paint lines to represent XP Luna Theme, shadows and border.
    /// </summary>
    public class mySplitContainer: System.Windows.Forms.SplitContainer
    {
        /// <summary>
        /// Each pen is built from the matching col field below; after the first paint, changing a
        /// colour field no longer changes the pen.
        /// </summary>
        System.Drawing.Pen pn16; System.Drawing.Pen pn23;
        System.Drawing.Pen pn4;System.Drawing.Pen pn5;
        System.Drawing.Pen pn7;
        System.Drawing.Color col16 = Color.FromArgb(203, 199, 184);
        System.Drawing.Color col23 = Color.FromArgb(235, 234, 219);
        System.Drawing.Color col4 = Color.FromArgb(226, 222, 205);
        System.Drawing.Color col5 = Color.FromArgb(214, 210, 194);
        System.Drawing.Color col7 = Color.FromArgb(172, 168, 153);

        protected override void OnPaint(PaintEventArgs e)
        {
            // If any pen is null, all five are recreated.
            if (pn16 == null || pn23 == null || pn4 == null || pn5 == null ||pn7 == null)
            {
                pn16 = new Pen(col16); pn23 = new Pen(col23);
                pn4 = new Pen(col4); pn5 = new Pen(col5);
                pn7 = new Pen(col7);
            }
            int y = SplitterDistance, x = SplitterDistance;
            // Horizontal orientation stacks the panels, so the bands are rows; with
            // SplitterDistance 100, rows 100 to 106 are painted.
            if (Orientation == System.Windows.Forms.Orientation.Horizontal)
            {
                e.Graphics.DrawLine(pn16, 0, y, this.Width, y);
                e.Graphics.DrawLine(pn23, 0, y + 1, this.Width, y + 1);
                e.Graphics.DrawLine(pn23, 0, y + 2, this.Width, y + 2);
                e.Graphics.DrawLine(pn4, 0, y + 3, this.Width, y + 3);
                e.Graphics.DrawLine(pn5, 0, y + 4, this.Width, y + 4);
                e.Graphics.DrawLine(pn16, 0, y + 5, this.Width, y + 5);
                e.Graphics.DrawLine(pn7, 0, y + 6, this.Width, y + 6);
            }
            else
            {
                // Same colour sequence as the horizontal case, drawn as columns x to x+6 over the
                // full height.
                e.Graphics.DrawLine(pn16, x, 0, x, this.Height);
                e.Graphics.DrawLine(pn23, x+1, 0, x+1, this.Height);
                e.Graphics.DrawLine(pn23, x+2, 0, x+2, this.Height);
                e.Graphics.DrawLine(pn4, x+3, 0, x+3, this.Height);
                e.Graphics.DrawLine(pn5, x+4, 0, x+4, this.Height);
                e.Graphics.DrawLine(pn16, x+5, 0, x+5, this.Height);
                e.Graphics.DrawLine(pn7, x+6, 0, x+6, this.Height);
            }
        }
    }
}
