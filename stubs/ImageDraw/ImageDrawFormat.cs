// Replaces Neodynamic.SDK.ImageDrawFormat from the Neodynamic ImageDraw library.
// The file format ImageDraw.Save writes: Jpeg is what frmHeader asks for; Png is
// the replacement's default when none is set.

namespace Neodynamic.SDK
{
	public enum ImageDrawFormat
	{
		Png,
		Jpeg
	}
}
