// Replaces the font settings object of TextElement.Font in the Neodynamic ImageDraw
// library. Unlike System.Drawing.Font its parts can be changed one by one, as
// frmHeader's font dialog does (Name, Size in points, Bold, Italic).

using System.Drawing;

namespace Neodynamic.SDK
{
	public class ElementFont
	{
		public string Name { get; set; }
		public float Size { get; set; }
		public bool Bold { get; set; }
		public bool Italic { get; set; }

		public ElementFont()
		{
			Name = "Arial";
			Size = 10f;
		}

		internal Font ToDrawingFont()
		{
			FontStyle style = FontStyle.Regular;
			if (Bold) style |= FontStyle.Bold;
			if (Italic) style |= FontStyle.Italic;
			return new Font(string.IsNullOrEmpty(Name) ? "Arial" : Name, Size > 0 ? Size : 10f, style, GraphicsUnit.Point);
		}
	}
}
