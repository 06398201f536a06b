// Replaces the common base of the elements of the Neodynamic ImageDraw library
// (ImageElement, TextElement), so that both go into ImageDraw.Elements.
// An element is drawn with its top-left corner at X/Y of the canvas.

using System.Drawing;

namespace Neodynamic.SDK
{
	public abstract class CanvasElement
	{
		public int X { get; set; }
		public int Y { get; set; }

		/// <summary>The element drawn on its own, or null when there is nothing to draw.</summary>
		internal abstract Bitmap Render();
	}
}
