// Replaces Neodynamic.SDK.LockAspectRatio from the Neodynamic ImageDraw library.
// How Resize keeps proportions: frmHeader uses WidthBasedOnHeight; None (Width and
// Height taken as given) is the replacement's default.

namespace Neodynamic.SDK
{
	public enum LockAspectRatio
	{
		None,
		WidthBasedOnHeight
	}
}
