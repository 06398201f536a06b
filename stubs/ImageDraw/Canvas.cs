// Replaces Neodynamic.SDK.Canvas from the Neodynamic ImageDraw library.
// The drawing surface of an ImageDraw: its background (Fill) and its size, fixed
// (Width/Height) or taken from the elements (AutoSize).

namespace Neodynamic.SDK
{
	public class Canvas
	{
		public Fill Fill { get; private set; }
		public bool AutoSize { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }

		public Canvas()
		{
			Fill = new Fill();
		}
	}
}
