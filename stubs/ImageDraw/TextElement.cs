// Replaces Neodynamic.SDK.TextElement from the Neodynamic ImageDraw library.
// One line of text drawn in Font and ForeColor with its top-left corner at X/Y.
// Empty text draws nothing.

using System.Drawing;
using System.Drawing.Text;

namespace Neodynamic.SDK
{
	public class TextElement : CanvasElement
	{
		public string Text { get; set; }
		public ElementFont Font { get; private set; }
		public Color ForeColor { get; set; }

		public TextElement()
		{
			Text = "";
			Font = new ElementFont();
			ForeColor = Color.Black;
		}

		internal override Bitmap Render()
		{
			if (string.IsNullOrEmpty(Text)) return null;

			using (Font f = Font.ToDrawingFont())
			{
				Size sz;
				using (Bitmap probe = new Bitmap(1, 1))
				using (Graphics g = Graphics.FromImage(probe))
				{
					sz = Size.Ceiling(g.MeasureString(Text, f));
				}
				if (sz.Width < 1 || sz.Height < 1) return null;

				Bitmap b = new Bitmap(sz.Width, sz.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				using (Graphics g = Graphics.FromImage(b))
				using (SolidBrush br = new SolidBrush(ForeColor))
				{
					g.Clear(Color.Transparent);
					g.TextRenderingHint = TextRenderingHint.AntiAlias;
					g.DrawString(Text, f, br, 0, 0);
				}
				return b;
			}
		}
	}
}
