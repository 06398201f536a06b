// Replaces Neodynamic.SDK.ImageElement from the Neodynamic ImageDraw library.
// A picture read from SourceFile, changed by its Actions in the order they were
// added. The file is read afresh each time the canvas is drawn and is not kept
// open, so frmHeader can overwrite or delete it while an element points to it.
// An empty or missing SourceFile draws nothing (size 0 x 0).

using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Neodynamic.SDK
{
	public class ImageElement : CanvasElement
	{
		public ImageSource Source { get; set; }
		public string SourceFile { get; set; }
		public List<ImageAction> Actions { get; private set; }

		public ImageElement()
		{
			Source = ImageSource.File;
			SourceFile = "";
			Actions = new List<ImageAction>();
		}

		/// <summary>The size the picture has once every action is applied.</summary>
		public Size GetSizeAfterActions()
		{
			using (Bitmap b = Render())
			{
				return b == null ? Size.Empty : b.Size;
			}
		}

		internal override Bitmap Render()
		{
			if (string.IsNullOrEmpty(SourceFile) || !File.Exists(SourceFile)) return null;

			Bitmap img;
			using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(SourceFile)))
			using (Image src = Image.FromStream(ms))
			{
				img = new Bitmap(src.Width, src.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				using (Graphics g = Graphics.FromImage(img))
				{
					g.DrawImage(src, new Rectangle(0, 0, src.Width, src.Height));
				}
			}

			foreach (ImageAction a in Actions)
			{
				if (a == null) continue;
				Bitmap next = a.Apply(img);
				if (!ReferenceEquals(next, img)) img.Dispose();
				img = next;
			}
			return img;
		}
	}
}
