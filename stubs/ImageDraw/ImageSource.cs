// Replaces Neodynamic.SDK.ImageSource from the Neodynamic ImageDraw library.
// Where an ImageElement takes its picture from; frmHeader only uses File.

namespace Neodynamic.SDK
{
	public enum ImageSource
	{
		File
	}
}
