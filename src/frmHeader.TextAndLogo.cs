/*
 * Edits the text and logo of the header and footer layouts marked by the Hd1, Hd2 and Ft1 flags,
 * re-rendering each active layout's ImageDraw into its preview picture box after every change.
 * Three selector buttons pick one of three text boxes and set currentTextbox and currentTxtElem,
 * the shared state that the text, font, colour and move handlers edit; until a selector is pressed
 * those handlers do nothing. Holding a move button nudges by one unit at once, then a timer keeps
 * moving in steps of two until the matching MouseUp stops it. A browsed logo is shrunk and
 * cropped, saved once per active layout in the temp folder, and can then be moved, scaled or
 * deleted. Every successful edit sets isChanged and enables btnApply.
 */
#region Using Directives
using System;

using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

using Neodynamic.SDK;
using System.IO;

#endregion

namespace ixnolix
{
	public partial class frmHeader : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shows the hover image only on a button not marked as selected; btn_MouseDown sets Tag to
		/// "1" on the pressed selector, so its pressed image stays. A null Tag compares unequal to
		/// "1" and gets the hover image.
		/// </summary>
		void btn_MouseHover(object sender, EventArgs e) {
			Button b = (Button) sender;
			if ((string) b.Tag != "1") b.BackgroundImage = Properties.Resources.BtnGr20Over;
		}

		/// <summary>
		/// Restores the normal image when the pointer leaves, again leaving the selected button
		/// (Tag "1") in its pressed state.
		/// </summary>
		void btn_MouseLeave(object sender, EventArgs e) {
			Button b = (Button) sender;
			if ((string) b.Tag != "1") b.BackgroundImage = Properties.Resources.BtnGr20Normal;
		}

		/// <summary>
		/// Makes the three selector buttons act like radio buttons: only the pressed one keeps Tag
		/// "1" and only its text box stays enabled.
		/// </summary>
		void btn_MouseDown(object sender, MouseEventArgs e) {

			// Resetting all three buttons and boxes first means a previously selected button loses
			// its pressed look and its box is locked.
			btnTx1.Tag = "0";
			btnTx1.BackgroundImage = Properties.Resources.BtnGr20Normal;
			txtText1.Enabled = false;

			btnTx2.Tag = "0";
			btnTx2.BackgroundImage = Properties.Resources.BtnGr20Normal;
			txtText2.Enabled = false;

			btnTx3.Tag = "0";
			btnTx3.BackgroundImage = Properties.Resources.BtnGr20Normal;
			txtText3.Enabled = false;

			Button b = (Button) sender;
			b.Tag = "1";			
			b.BackgroundImage = Properties.Resources.BtnGr20Down;

			// Later flag checks overwrite earlier ones, so if several layout flags are true Ft1
			// wins over Hd2 and Hd2 over Hd1; if none is true currentTxtElem keeps its previous
			// value. Example: pressing btnTx2 with Hd2 set selects txtText2 and txtElemText2Hd2.
			if (b.Equals(btnTx1)) {
				currentTextbox = txtText1;
				if (Hd1) currentTxtElem = txtElemText1Hd1;
				if (Hd2) currentTxtElem = txtElemText1Hd2;
				if (Ft1) currentTxtElem = txtElemText1Ft1;
			}
			if (b.Equals(btnTx2)) {
				currentTextbox = txtText2;
				if (Hd1) currentTxtElem = txtElemText2Hd1;
				if (Hd2) currentTxtElem = txtElemText2Hd2;
				if (Ft1) currentTxtElem = txtElemText2Ft1;
			}
			if (b.Equals(btnTx3)) {
				currentTextbox = txtText3;
				if (Hd1) currentTxtElem = txtElemText3Hd1;
				if (Hd2) currentTxtElem = txtElemText3Hd2;
				if (Ft1) currentTxtElem = txtElemText3Ft1;
			}
			// Needs currentTextbox to be set, either by one of the three branches above or by an
			// earlier press.
			currentTextbox.Enabled = true;
		}

		/// <summary>
		/// Copies the active text box into the selected text element and redraws. Before any
		/// selector press both fields are null, so typing changes nothing.
		/// </summary>
		void txtText_TextChanged(object sender, EventArgs e) {
			if (currentTxtElem == null || currentTextbox == null) return;
			currentTxtElem.Text = currentTextbox.Text;

			// Each active layout's preview is replaced by a fresh render of its ImageDraw, so the
			// preview shows the changed element.
			if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
			if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
			if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();

            // Marks unsaved edits and lets the user apply them; every successful edit in this form
            // ends this way.
            isChanged = true;
            btnApply.Enabled = true;
		}
	
		/// <summary>
		/// Ignored while GlobCnst.isLodngBar is set or while no text element is selected; a
		/// cancelled dialog changes nothing.
		/// </summary>
		private void btnFontColor_Click(object sender, EventArgs e) {
			if (GlobCnst.isLodngBar) return;
			if (currentTextbox == null || currentTxtElem == null) return;
			if (colorDialog1.ShowDialog() == DialogResult.OK) {
				int clr = colorDialog1.Color.ToArgb();
				currentTxtElem.ForeColor = System.Drawing.Color.FromArgb(clr);
				if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
				if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
				if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();
				isChanged = true;
			    btnApply.Enabled = true;
			}
		}

		/// <summary>
		/// Opens the font dialog preset to the element's current font and writes the chosen name,
		/// size, bold and italic back into the element's own Font.
		/// </summary>
		private void btnFont_Click(object sender, EventArgs e) {
			if (GlobCnst.isLodngBar) return;
			if (currentTextbox == null || currentTxtElem == null) return;

			// Colour is edited through btnFontColor_Click, and the dialog does not show its colour
			// picker.
			fontDialog1.ShowColor = false;

			FontStyle myStyle = FontStyle.Regular;
			myStyle = FontStyle.Regular;
			// Maps the element's flags to a FontStyle: bold only gives Bold, italic only gives
			// Italic, both give Bold|Italic. Other styles are not carried into the dialog.
			if (currentTxtElem.Font.Bold)   myStyle = FontStyle.Bold;
			if (currentTxtElem.Font.Italic) myStyle = FontStyle.Italic;
			if (currentTxtElem.Font.Bold && currentTxtElem.Font.Italic) myStyle = FontStyle.Bold | FontStyle.Italic;

			System.Drawing.Font lblFont = new System.Drawing.Font(currentTxtElem.Font.Name, 
			      currentTxtElem.Font.Size, myStyle);
			
			fontDialog1.Font = lblFont;

			if (fontDialog1.ShowDialog() == DialogResult.OK) {
				currentTxtElem.Font.Name	= fontDialog1.Font.Name;
				// SizeInPoints is what is written back as the element's size.
				currentTxtElem.Font.Size	= fontDialog1.Font.SizeInPoints;
				currentTxtElem.Font.Bold	= fontDialog1.Font.Bold;
				currentTxtElem.Font.Italic	= fontDialog1.Font.Italic;
				if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
				if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
				if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();
				isChanged = true;
			    btnApply.Enabled = true;
			}

		}


		/// <summary>
		/// Press-and-hold nudge: moves the text one unit left at once, then starts timer1 with a
		/// 300 ms first delay and the direction in its Tag for timer1_Tick to read. Example:
		/// holding for about 600 ms gives -1 now and -2 at roughly 300, 400, 500 and 600 ms, so X
		/// ends 9 lower.
		/// </summary>
		private void btnTextMoveLt_MouseDown(object sender, MouseEventArgs e) {			
			if (currentTextbox == null || currentTxtElem == null) return;			
			currentTxtElem.X = currentTxtElem.X - 1;
			if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
			if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
			if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();

			timer1.Interval = 300;
			timer1.Tag = "Lt";
			timer1.Start();
			isChanged = true;
			btnApply.Enabled = true;
		}
		
		/// <summary>
		/// Same press-and-hold pattern as the left nudge, moving up by lowering Y.
		/// </summary>
		private void btnTextMoveUp_MouseDown(object sender, MouseEventArgs e) {
			if (currentTextbox == null || currentTxtElem == null) return;	
			currentTxtElem.Y = currentTxtElem.Y - 1;
			if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
			if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
			if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();

			timer1.Interval = 300;
			timer1.Tag = "Up";
			timer1.Start();
			isChanged = true;
			btnApply.Enabled = true;
		}
		
		/// <summary>
		/// Same press-and-hold pattern, moving down by raising Y.
		/// </summary>
		private void btnTextMoveDn_MouseDown(object sender, MouseEventArgs e) {
			if (currentTextbox == null || currentTxtElem == null) return;	
			currentTxtElem.Y = currentTxtElem.Y + 1;
			if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
			if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
			if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();

			timer1.Interval = 300;
			timer1.Tag = "Dn";
			timer1.Start();
			isChanged = true;
			btnApply.Enabled = true;
		}
		
		/// <summary>
		/// Same press-and-hold pattern, moving right by raising X.
		/// </summary>
		private void btnTextMoveRt_MouseDown(object sender, MouseEventArgs e) {
			if (currentTextbox == null || currentTxtElem == null) return;	
			currentTxtElem.X = currentTxtElem.X + 1;
			if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
			if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
			if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();

			timer1.Interval = 300;
			timer1.Tag = "Rt";
			timer1.Start();
			isChanged = true;
			btnApply.Enabled = true;
		}
 		
		/// <summary>
		/// The first tick shortens the interval from 300 to 100 ms, so repeating starts after a
		/// pause and then runs faster. The Tag is always set before Start, and the timer only
		/// starts after the MouseDown null check passes, so currentTxtElem is set here.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e) {
			timer1.Interval = 100;
			if (((Timer) sender).Tag.ToString() == "Lt") {
				currentTxtElem.X = currentTxtElem.X - 2;
				if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
				if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
				if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();
			}
			if (((Timer) sender).Tag.ToString() == "Up") {
				currentTxtElem.Y = currentTxtElem.Y - 2;
				if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
				if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
				if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();
			}
			if (((Timer) sender).Tag.ToString() == "Dn") {
				currentTxtElem.Y = currentTxtElem.Y + 2;
				if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
				if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
				if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();
			}
			if (((Timer) sender).Tag.ToString() == "Rt") {
				currentTxtElem.X = currentTxtElem.X + 2;
				if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
				if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
				if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();
			}
		}
		
		/// <summary>
		/// Ends the repeat that any of the four text move buttons started; without it timer1 keeps
		/// moving the text.
		/// </summary>
		private void btnTextMove_MouseUp(object sender, MouseEventArgs e) {
			timer1.Stop();	
		}
					 







		/// <summary>
		/// Loads a logo file, limits its height to 55 and its width to 655, and stores a rendered
		/// copy for each active layout.
		/// </summary>
		private void btnBrowseLogo_Click(object sender, EventArgs e) {
		    if (GlobCnst.isLodngBar) return;  
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*";
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
				if (openFileDialog1.FileName.Length > 0 && System.IO.File.Exists(openFileDialog1.FileName)) {

						//Read Logo file and order to fit in to include in to Xml style file
						ImageElement imgLogoSmall = new ImageElement();
						imgLogoSmall.Source = ImageSource.File;
						imgLogoSmall.SourceFile = openFileDialog1.FileName;

						//- Resize Height in to 55 fixed
						Size szImage = new System.Drawing.Size();
						// GetSizeAfterActions gives the size after the queued actions, so the
						// width check below sees the resized size. Example: a 2000x100 image is
						// resized to 1100x55 with its aspect ratio kept, then cropped to 655x55
						// from the left edge.
						szImage = imgLogoSmall.GetSizeAfterActions();
						if (szImage.Height > 55) {
							Resize resizeAction = new Resize();
							resizeAction.Height   = 55;
							resizeAction.LockAspectRatio = LockAspectRatio.WidthBasedOnHeight; 
							imgLogoSmall.Actions.Add(resizeAction);
						}
						//-- Crop From Width 655
						szImage = imgLogoSmall.GetSizeAfterActions();
						if (szImage.Width > 655) {
							Crop cropAction = new Crop(0,0, 655, szImage.Height);
							imgLogoSmall.Actions.Add(cropAction);							
						}						
						//--- Save as JPG
						
						ImageDraw ordImage = new ImageDraw();
						// The AutoSize canvas takes the size of the single logo element, so the
						// rendered file has the trimmed logo's dimensions.
						ordImage.ImageFormat = ImageDrawFormat.Jpeg;
						ordImage.Canvas.Fill.BackgroundColor = System.Drawing.Color.Transparent;
						ordImage.Canvas.AutoSize = true;
						ordImage.Elements.Add(imgLogoSmall);

						if (Hd1) {
							// GlobCnst.DirTemp is joined to the file name directly, so it must end
							// with a path separator. The same rendered image is saved once for
							// each active layout.
							LogoFileHd1 = GlobCnst.DirTemp + "Hd1_Logo.png";
							ordImage.Save(LogoFileHd1);					
							imgElemLogoHd1.SourceFile = LogoFileHd1;
							picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
						}
						if (Hd2) {
							LogoFileHd2 = GlobCnst.DirTemp + "Hd2_Logo.png";
							ordImage.Save(LogoFileHd2);						
							imgElemLogoHd2.SourceFile = LogoFileHd2;
							picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
						}
						if (Ft1) {
							LogoFileFt1 = GlobCnst.DirTemp + "Ft1_Logo.png";
							ordImage.Save(LogoFileFt1);							
							imgElemLogoFt1.SourceFile = LogoFileFt1;
							picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();
						}

						isChanged = true;
			            btnApply.Enabled = true;
				}
		}

		/// <summary>
		/// Nudges the logo of every active layout together and starts timer2 for repeating. The
		/// guard needs all three logo elements to exist, even those of layouts that are not active.
		/// </summary>
		private void btnLogoMoveLt_MouseDown(object sender, MouseEventArgs e) {
		    if (GlobCnst.isLodngBar) return; 
			if (imgElemLogoHd1 == null || imgElemLogoHd2 == null || imgElemLogoFt1 == null) return;
			if (Hd1) imgElemLogoHd1.X = imgElemLogoHd1.X - 1;
			if (Hd2) imgElemLogoHd2.X = imgElemLogoHd2.X - 1;
			if (Ft1) imgElemLogoFt1.X = imgElemLogoFt1.X - 1;
			if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
			if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
			if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();
			timer2.Interval = 300;
			timer2.Tag = "Lt";
			timer2.Start();
			isChanged = true;
			btnApply.Enabled = true;
		}
		
		/// <summary>
		/// Same press-and-hold logo nudge, moving up by lowering Y in each active layout.
		/// </summary>
		private void btnLogoMoveUp_MouseDown(object sender, MouseEventArgs e) {
		    if (GlobCnst.isLodngBar) return; 
			if (imgElemLogoHd1 == null || imgElemLogoHd2 == null || imgElemLogoFt1 == null) return;
			if (Hd1) imgElemLogoHd1.Y = imgElemLogoHd1.Y - 1;
			if (Hd2) imgElemLogoHd2.Y = imgElemLogoHd2.Y - 1;
			if (Ft1) imgElemLogoFt1.Y = imgElemLogoFt1.Y - 1;
			if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
			if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
			if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();
			timer2.Interval = 300;
			timer2.Tag = "Up";
			timer2.Start();
			isChanged = true;
			btnApply.Enabled = true;
		}
		
		/// <summary>
		/// Same press-and-hold logo nudge, moving down by raising Y.
		/// </summary>
		private void btnLogoMoveDn_MouseDown(object sender, MouseEventArgs e) {
		    if (GlobCnst.isLodngBar) return; 
			if (imgElemLogoHd1 == null || imgElemLogoHd2 == null || imgElemLogoFt1 == null) return;
			if (Hd1) imgElemLogoHd1.Y = imgElemLogoHd1.Y + 1;
			if (Hd2) imgElemLogoHd2.Y = imgElemLogoHd2.Y + 1;
			if (Ft1) imgElemLogoFt1.Y = imgElemLogoFt1.Y + 1;
			if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
			if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
			if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();
			timer2.Interval = 300;
			timer2.Tag = "Dn";
			timer2.Start();
			isChanged = true;
			btnApply.Enabled = true;
		}
		
		/// <summary>
		/// Same press-and-hold logo nudge, moving right by raising X.
		/// </summary>
		private void btnLogoMoveRt_MouseDown(object sender, MouseEventArgs e) {
		    if (GlobCnst.isLodngBar) return; 
			if (imgElemLogoHd1 == null || imgElemLogoHd2 == null || imgElemLogoFt1 == null) return;	
			if (Hd1) imgElemLogoHd1.X = imgElemLogoHd1.X + 1;
			if (Hd2) imgElemLogoHd2.X = imgElemLogoHd2.X + 1;
			if (Ft1) imgElemLogoFt1.X = imgElemLogoFt1.X + 1;
			if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
			if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
			if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();
			timer2.Interval = 300;
			timer2.Tag = "Rt";
			timer2.Start();
			isChanged = true;
			btnApply.Enabled = true;
		}
 		
		/// <summary>
		/// Repeats the logo move in steps of two, switching to 100 ms after the first tick, in the
		/// same way as timer1_Tick does for text.
		/// </summary>
		private void timer2_Tick(object sender, EventArgs e) {
			timer2.Interval = 100;
			if (((Timer) sender).Tag.ToString() == "Lt") {
				if (Hd1) imgElemLogoHd1.X = imgElemLogoHd1.X - 2;
				if (Hd2) imgElemLogoHd2.X = imgElemLogoHd2.X - 2;
				if (Ft1) imgElemLogoFt1.X = imgElemLogoFt1.X - 2;
				if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
				if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
				if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();
			}
			if (((Timer) sender).Tag.ToString() == "Up") {
				if (Hd1) imgElemLogoHd1.Y = imgElemLogoHd1.Y - 2;
				if (Hd2) imgElemLogoHd2.Y = imgElemLogoHd2.Y - 2;
				if (Ft1) imgElemLogoFt1.Y = imgElemLogoFt1.Y - 2;
				if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
				if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
				if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();
			}
			if (((Timer) sender).Tag.ToString() == "Dn") {
				if (Hd1) imgElemLogoHd1.Y = imgElemLogoHd1.Y + 2;
				if (Hd2) imgElemLogoHd2.Y = imgElemLogoHd2.Y + 2;
				if (Ft1) imgElemLogoFt1.Y = imgElemLogoFt1.Y + 2;
				if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
				if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
				if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();
			}
			if (((Timer) sender).Tag.ToString() == "Rt") {
				if (Hd1) imgElemLogoHd1.X = imgElemLogoHd1.X + 2;
				if (Hd2) imgElemLogoHd2.X = imgElemLogoHd2.X + 2;
				if (Ft1) imgElemLogoFt1.X = imgElemLogoFt1.X + 2;
				if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
				if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
				if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();
			}
		}
		
		/// <summary>
		/// Ends the logo repeat started by any of the four logo move buttons.
		/// </summary>
		private void btnLogoMove_MouseUp(object sender, MouseEventArgs e) {
			timer2.Stop();	
		}

		/// <summary>
		/// Applies the selected percentage to width and height alike, so the logo keeps its
		/// proportions. The shared scale object is removed before it is added again, so the list
		/// holds one copy of it however often the selection changes, and that copy sits after any
		/// other actions. Example: an item with intValue 50 halves both sides.
		/// </summary>
		private void cmbLogoResize_SelectedIndexChanged(object sender, EventArgs e) {
		    if (imgElemLogoHd1 == null || imgElemLogoHd2 == null || imgElemLogoFt1 == null) return;
			if (Hd1) {
				imgElemLogoHd1.Actions.Remove(scaleHd1);
				scaleHd1.WidthPercentage = ((LstItem) cmbLogoResize.SelectedItem).intValue;
				scaleHd1.HeightPercentage = ((LstItem) cmbLogoResize.SelectedItem).intValue;
				imgElemLogoHd1.Actions.Add(scaleHd1);
				picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
			}
			if (Hd2) {
				imgElemLogoHd2.Actions.Remove(scaleHd2);
				scaleHd2.WidthPercentage = ((LstItem) cmbLogoResize.SelectedItem).intValue;
				scaleHd2.HeightPercentage = ((LstItem) cmbLogoResize.SelectedItem).intValue;
				imgElemLogoHd2.Actions.Add(scaleHd2);
				picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
			}
			if (Ft1) {
				imgElemLogoFt1.Actions.Remove(scaleFt1);
				scaleFt1.WidthPercentage = ((LstItem) cmbLogoResize.SelectedItem).intValue;
				scaleFt1.HeightPercentage = ((LstItem) cmbLogoResize.SelectedItem).intValue;
				imgElemLogoFt1.Actions.Add(scaleFt1);
				picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();
			}

			isChanged = true;
			btnApply.Enabled = true;
		}

		/// <summary>
		/// Removes the logo of each active layout: deletes its temp file, clears the source, drops
		/// the scale action and moves the logo back to 0,0.
		/// </summary>
		private void btnLogoDelete_Click(object sender, EventArgs e) {
		    if (GlobCnst.isLodngBar) return; 
			if (Hd1) {
				if (File.Exists(LogoFileHd1)) File.Delete(LogoFileHd1);
				LogoFileHd1 = "";
				imgElemLogoHd1.SourceFile = LogoFileHd1;
				imgElemLogoHd1.Actions.Remove(scaleHd1);
				// If this handler's combo raises cmbLogoResize_SelectedIndexChanged, setting a new
				// index runs that method and adds the scale action again with item 7's percentage.
				cmbLogoResize.SelectedIndex = 7;
				imgElemLogoHd1.X = 0;imgElemLogoHd1.Y = 0;
				picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
			}
			if (Hd2) {
				if (File.Exists(LogoFileHd2)) File.Delete(LogoFileHd2);
				LogoFileHd2 = "";
				imgElemLogoHd2.SourceFile = LogoFileHd2;
				imgElemLogoHd2.Actions.Remove(scaleHd2);
				cmbLogoResize.SelectedIndex = 7;
				imgElemLogoHd2.X = 0;imgElemLogoHd2.Y = 0;
				picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
			}
			if (Ft1) {
				if (File.Exists(LogoFileFt1)) File.Delete(LogoFileFt1);
				LogoFileFt1 = "";
				imgElemLogoFt1.SourceFile = LogoFileFt1;
				imgElemLogoFt1.Actions.Remove(scaleFt1);
				cmbLogoResize.SelectedIndex = 7;
				imgElemLogoFt1.X = 0;imgElemLogoFt1.Y = 0;
				picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();
			}
			isChanged = true;
			btnApply.Enabled = true;
		}

		/// <summary>
		/// Sets one chosen colour as the canvas background of every active layout and then redraws
		/// their previews.
		/// </summary>
		private void btnBcgColor_Click(object sender, EventArgs e) {
		    if (GlobCnst.isLodngBar) return;       
			if (colorDialog1.ShowDialog() == DialogResult.OK) {
				int clr = colorDialog1.Color.ToArgb();
				if (Hd1) imgDrawHd1.Canvas.Fill.BackgroundColor = System.Drawing.Color.FromArgb(clr);
				if (Hd2) imgDrawHd2.Canvas.Fill.BackgroundColor = System.Drawing.Color.FromArgb(clr);
				if (Ft1) imgDrawFt1.Canvas.Fill.BackgroundColor = System.Drawing.Color.FromArgb(clr);
				if (Hd1) picPreviewHd1.Image = (Image) imgDrawHd1.GetOutputImage();
				if (Hd2) picPreviewHd2.Image = (Image) imgDrawHd2.GetOutputImage();
				if (Ft1) picPreviewFt1.Image = (Image) imgDrawFt1.GetOutputImage();
				isChanged = true;
				btnApply.Enabled = true;
			}
		}




	}
}
