/*
 * A WinForms user control that lists, adds, deletes and opens file attachments for one item in one
 * module. LoadAttach must run first: it fixes the item, module and metadata table, and fills the
 * grid from the caller-supplied dtAttach. Adds and deletes keep three places in step, in this
 * order: the file content, the t110_Attach metadata row, then the in-memory dtAttach and the grid.
 * The content lives in a server folder when GlobCnst.isVistaDb is set and in the t110_FLAttach
 * table when GlobCnst.isSqlDb is set. Each long step is started and then polled on the UI thread
 * with Sleep and DoEvents for about 120 seconds at most, and button clicks hand their work to
 * one-shot timers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using VistaDB.Provider;
using System.Drawing;

namespace ixnolix
{
	public class Attach : System.Windows.Forms.UserControl
	{
		#region All Variables for this class ...		
		/// <summary>
		/// True while the owning item has not been saved yet. Add New then asks to save the parent
		/// first, and a successful save clears it.
		/// </summary>
		private bool isAddNew = false;
		/// <summary>
		/// Key of the item whose attachments are shown. LoadAttach sets it, and in add-new mode the
		/// parent's save result replaces it. It is written into every new metadata row.
		/// </summary>
		private int ItemKey = 0;
		/// <summary>
		/// Written into new metadata rows, and used together with AttachKey to find the metadata
		/// row to replace when adding.
		/// </summary>
		private int ModuleNo = 0;		
		/// <summary>
		/// Both this and DbTableName are assigned only in LoadAttach, and the add and delete paths
		/// read them.
		/// </summary>
		private string DbName;
		private string DbTableName;
		//-----
		private string AttachSrvFileName;
		/// <summary>
		/// Local path used for viewing: DirTemp + AttachKey + "]" + lowercase extension, such as
		/// "123].png". This gives one temp file per attachment key.
		/// </summary>
		private string TempAttachFile;
		/// <summary>
		/// Not created here, so the owner must assign it before any add, delete or open, because
		/// those paths call ShowBar or CloseBar on it.
		/// </summary>
		public ixnolix.UserControls.LodBar LoadingBar;		
		//-----
		public System.Data.DataTable dtAttach;
		/// <summary>
		/// Read by the file-operation wait loops, which return at once when it is true.
		/// </summary>
		private bool isFormClosed = false;
		#endregion

		#region Controls & Variable declarations Region ...
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DataGridView grdAttach;
		/// <summary>
		/// One-shot timers: timer1 runs the add, timer2 the viewer and timer3 the delete. Each Tick
		/// stops its own timer first, so it fires once per Start.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Timer timer2;
		private System.Windows.Forms.Timer timer3;
		private BtnGray80 btnAddNew;
		private BtnGray80 btnDelete;
		private BtnGray80 btnOpen;
		#endregion

		#region Construtor, Constructors & Dispose Region ...
		public Attach()
		{
			InitializeComponent();			
			// Handlers are attached to each wrapper's inner btn control, which is also where Text
			// and Enabled are set elsewhere.
			btnAddNew.btn.Click += new System.EventHandler(btnAddNew_Click);
			btnDelete.btn.Click += new System.EventHandler(btnDelete_Click);
			btnOpen.btn.Click += new System.EventHandler(btnOpen_Click);
            grdAttach.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdAttach.AutoGenerateColumns = false;
            grdAttach.MultiSelect = false;
            grdAttach.ShowCellToolTips = false;
            grdAttach.EditMode = DataGridViewEditMode.EditProgrammatically;
            grdAttach.DefaultCellStyle.Font = new Font(grdAttach.DefaultCellStyle.Font,			FontStyle.Regular );		
			
			//Col 0
			DataGridViewTextBoxColumn txtCol0 = new DataGridViewTextBoxColumn();
            // Column order is fixed. Every read uses Cells[0] for the file name, Cells[1] for the
            // AttachKey and Cells[2] for the extension, so adding or reordering columns would
            // shift those indexes.
            txtCol0.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			grdAttach.Columns.Add(txtCol0);

			// Col 1 - Attach Key - Not Visible
			DataGridViewTextBoxColumn txtCol1 = new DataGridViewTextBoxColumn();
			txtCol1.Visible = false;
			grdAttach.Columns.Add(txtCol1);

			// Col 2 - File Ext - Not Visible
			DataGridViewTextBoxColumn txtCol2 = new DataGridViewTextBoxColumn();
			txtCol2.Visible = false;
			grdAttach.Columns.Add(txtCol2);

			//-----
			Font = new Font("Tahoma", 8.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		}		
		#endregion

        #region Properties ...
        /// <summary>
        /// Category places the property under Appearance in the designer's property grid.
        /// </summary>
        [Category("Appearance")]
        public Color GridBackgroundColor {
            get {
                return grdAttach.BackgroundColor;
            }
            set {
                grdAttach.BackgroundColor = value;
                this.Invalidate();
            }
        }
        #endregion 

		#region Events Region ...
		/// <summary>
		/// All three buttons start disabled. LoadAttach enables Add New, and a click on a selected
		/// grid row enables Delete and Open.
		/// </summary>
		private void Attach_Load(object sender, EventArgs e)
		{
			btnAddNew.btn.Text = "Add New";			
			btnDelete.btn.Text = "Delete";
			btnOpen.btn.Text = "Open";
			//-----
			btnAddNew.btn.Enabled = false;
			btnDelete.btn.Enabled = false;
			btnOpen.btn.Enabled = false;
		}

		/// <summary>
		/// Returns 1 once the grid is set up, and -1 only when the row lookup gives null. With
		/// _isAddNew true the grid is just cleared, since an unsaved item has no attachments.
		/// Otherwise dtAttach must already be assigned, because it is filtered here.
		/// </summary>
		public int LoadAttach(bool _isAddNew, int _ItemKey, int _ModuleNo)
		{
			btnAddNew.btn.Enabled = true;
			isAddNew = _isAddNew;
			ItemKey = _ItemKey;
			ModuleNo = _ModuleNo;
			DbName = "Database\\db110";
			DbTableName = "t110_Attach";

			if(isAddNew)
			{
				grdAttach.Rows.Clear();
				return 1;
			}

			//-----
			// Otherwise search existing attachments for a particular ItemKey
			//-----
			DataRow[] drAttach = dtAttach.Select("ItemKey = " + ItemKey);
			if(drAttach == null)
			{				
				return -1;
			}

			grdAttach.Rows.Clear();
			DataGridViewRow dgvRow;
			foreach(DataRow dr in drAttach)
			{
                dgvRow = new DataGridViewRow();
                // Rows are a fixed 20 pixels high, the same height as rows added after an upload.
                dgvRow.Height = 20;
                dgvRow.CreateCells(grdAttach);
                dgvRow.Cells[0].Value = dr["FileName"].ToString();
				// AttachKey is stored here as a string, while an add stores an int. Every
				// comparison goes through ToString, so both forms match.
				dgvRow.Cells[1].Value = dr["AttachKey"].ToString();
				dgvRow.Cells[2].Value = dr["FileExt"].ToString();
				grdAttach.Rows.Add(dgvRow);
			}
			// Nothing is left selected, so Delete and Open act only on a row the user clicks.
			foreach(DataGridViewRow dgvr in grdAttach.Rows)
			{
				dgvr.Selected = false;
			}
			return 1;
		}
		#endregion

		#region Public Methods ...
		/// <summary>
		/// Restores the three stacked 20-pixel slots, then hides the unwanted buttons and moves the
		/// rest up. For example, hiding only Add New puts Delete at 0 and Open at 20, and hiding
		/// Add New and Delete moves Open from 40 to 20 and then to 0.
		/// </summary>
		public void ShowButtons(bool isBtnAddNewVisible, bool isBtnDeleteVisible, bool isBtnOpenVisible)
		{
			btnOpen.Visible = true;
			btnAddNew.Visible = true;
			btnDelete.Visible = true;
			
			//Restore
			btnAddNew.Top = 0;
			btnDelete.Top = 20;
			btnOpen.Top = 40;
			//Convert
			if(!isBtnOpenVisible)
			{
				btnOpen.Visible = false;
			}
			if(!isBtnDeleteVisible)
			{
				// Open takes Delete's slot before Add New is checked, so the later shift of 20
				// still stacks it correctly.
				btnOpen.Top = btnDelete.Top;
				btnDelete.Visible = false;
			}
			if(!isBtnAddNewVisible)
			{
				btnDelete.Top = btnAddNew.Top;
				btnOpen.Top = btnOpen.Top - 20;
				btnAddNew.Visible = false;
			}
		}

		/// <summary>
		/// Empties the grid and disables Open. dtAttach and the stored keys are left unchanged.
		/// </summary>
		public void ClearGrid()
		{
			grdAttach.Rows.Clear();
			btnOpen.btn.Enabled = false;
		}
		#endregion

		#region All Other Events Region ...
		/// <summary>
		/// Clicks are ignored while GlobCnst.isLodngBar is set. For an unsaved item the user must
		/// confirm first, and Tag tells timer1_Tick whether the parent must be saved before a file
		/// is picked.
		/// </summary>
		private void btnAddNew_Click(object sender, EventArgs e)
		{
			if(GlobCnst.isLodngBar)
			{
				return;
			}

			if(isAddNew)
			{
				frmConfMessage frmCnf = new frmConfMessage("1583", "", "");
				DialogResult result = frmCnf.ShowDialog(this);
				frmCnf.Dispose();
				if(result == DialogResult.Yes)
				{
					// The 300 ms timer makes the add run from the Tick, after this handler and its
					// dialog have returned.
					timer1.Interval = 300;
					timer1.Tag = true;
					timer1.Start();
				}
				return;
			}
			
			timer1.Interval = 300;
			timer1.Tag = false;
			timer1.Start();
		}

		/// <summary>
		/// Add flow: optional parent save, limit check, file choice, size check, duplicate-name
		/// check, key choice, content store, metadata row, then dtAttach and grid. A cancel,
		/// timeout or error returns before the later steps, so dtAttach and the grid change only
		/// after both stores have finished.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			timer1.Stop();
			// The (bool) unboxing needs Tag to be set, and btnAddNew_Click sets it before every
			// Start. When true, the parent saves the item and its key becomes ItemKey; a result of
			// -1 restores add-new mode.
			if((bool)timer1.Tag)
			{
				ItemKey = ClickParentApply();
				isAddNew = false;
				if(ItemKey == -1)
				{										
					isAddNew = true;
					return;
				}
			}
			
			//-----
			//Check 100 attachment limit
			//-----
			if(grdAttach.Rows.Count >= Limit.m100Attachments)
			{
				// The limit is checked against the grid rows before the duplicate-name check, so
				// replacing an existing name is also refused once the grid is full.
				frmRegMessage frmReg = new frmRegMessage("1579", Limit.m100Attachments.ToString(), "", "", "");
                frmReg.ShowDialog(this);
				frmReg.Dispose();
				return;
			}

			//-----
			//Open File Dialog to select File to Attach
			//-----
			OpenFileDialog opFl = new OpenFileDialog();
			// The first filter lists the four types the viewer opens. "All files" lets any other
			// type through, and such files are later offered for saving instead of being
			// displayed.
			opFl.Filter = "Pdf/Image Files(*.PDF;*.JPG;*.GIF;*.PNG)|" +
				"*.PDF;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*";
			opFl.Title  = "   Select Attachment File";
			string strFlPath = "";
			string strFlName = "";
			string strFlExt = "";
			if(opFl.ShowDialog() == DialogResult.OK)
			{
				strFlPath = opFl.FileName;
				strFlName = Path.GetFileName(strFlPath);
				// GetExtension keeps the leading dot and the original case, such as ".PDF", and
				// FileExt stores it that way.
				strFlExt = Path.GetExtension(strFlPath);
				opFl.Dispose();
			}
			else
			{
				opFl.Dispose();
				return;
			}
			
			//-----
			//Check File Size
			//-----
			FileInfo fi = new FileInfo(strFlPath);	
			// Length is in bytes. A larger file is refused before anything is copied.
			if(fi.Length > Limit.AttachFlSize)
			{
				frmRegMessage frmReg = new frmRegMessage("1466", Limit.AttachFlSize_Msg, "", "", "");
				frmReg.ShowDialog(this);
				frmReg.Dispose();
				return;
			}

			//-----
			//Check to find out if a file with same name already exists
			//-----
			bool isAFileWithGivenNameExists = false;
			int atRowInd = 0;
			foreach(DataGridViewRow gr in grdAttach.Rows)
			{
				// Names are compared with ==, so the match is exact and case-sensitive. atRowInd
				// ends at the matching row's index, because it is only incremented after a row
				// that does not match.
				if(gr.Cells[0].Value.ToString() == strFlName)
				{
					frmConfMessage frmCnf = new frmConfMessage("1584", "", "");
					DialogResult result = frmCnf.ShowDialog(this);
					frmCnf.Dispose();
					if(result == DialogResult.No)
					{
						return;
					}
					isAFileWithGivenNameExists = true;
					break;
				}
				atRowInd++;
			}

			//-----
			//If file with the given name was found in the grid return its AttachKey
			//else get a random number for Attach Key
			//-----
			string pAttachKey = "-100";
			if(isAFileWithGivenNameExists)
			{
				// Reusing the existing key means the content, the metadata row, the dtAttach row
				// and the grid row are all replaced instead of duplicated.
				pAttachKey = grdAttach.Rows[atRowInd].Cells[1].Value.ToString();
			}
			else
			{
                Random ranAK = new Random();
				// Next returns a non-negative Int32, and Convert.ToInt32 later turns the string
				// back into the AttachKey value.
				int intAK = ranAK.Next();
				pAttachKey = intAK.ToString();
			}

			//-----
			//Upload loading bar & 
			//Start uploading to the Server Directory 
			//for Vista Db specific file or for Sql Db the attachment directory
			//-----
			LoadingBar.ShowBar();
			// For a reused key, the old server file is removed first, so the copy below writes to
			// a name that has no existing file.
			if(GlobCnst.isVistaDb && isAFileWithGivenNameExists)
			{
				//Delete the file from Server Directory first if solder exists - 0-AK]xxx.xxx
				//if a file with the given name was found
				Fx.ResetFx();
				Fx.strInput1 = grdAttach.Rows[atRowInd].Cells[1].Value.ToString();
				FLWk.DeleteSrvAttach();
				// Wait pattern used throughout the file: up to 1200 passes of a 100 ms sleep,
				// about 120 seconds, with DoEvents keeping the UI responsive. The loop leaves as
				// soon as isCompleted reads true; afterwards, not completed means a timeout and
				// Err means a failure.
				for(int i = 0; i < 1200; i++)
				{
					if(isFormClosed)
					{
						return;
					}
					Thread.Sleep(100);
					Application.DoEvents();
					if(Fx.isCompleted)
					{
						break;
					}					
				}
				if(!Fx.isCompleted)
				{
					MessageBox.Show("Fl download timed out");
					return;
				}
				if(Fx.Err)
				{					
                    LoadingBar.CloseBar();
					frmErrMsg frmErr = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
					frmErr.ShowDialog(this);
					frmErr.Dispose();
					return;
				}
			}
			if(GlobCnst.isVistaDb)
			{
				// For example, "123]plan.png". btnOpen_Click rebuilds the same name from the grid,
				// and DownloadAttachFile removes everything up to the "]" to get the file name
				// back.
				string strDestFlNm = GlobCnst.DirAttach + pAttachKey + "]" + strFlName;
				//-------
				//Copy the File from Local User Channel to Shared Server Channel
				//-------
				Fx.ResetFx(); 
				Fx.strInput1 = strFlPath;
				Fx.strInput2 = strDestFlNm;
				FLWk.CopyLocToSrv();
				for(int i = 0; i < 1200; i++)
				{
					if(isFormClosed)
					{
						return;
					}
					Thread.Sleep(100);
					Application.DoEvents();
					if(Fx.isCompleted)
					{
						break;
					}					
				}
				if(!Fx.isCompleted)
				{
					MessageBox.Show("Fl download timed out");
					return;
				}
				if(Fx.Err)
				{				
                    LoadingBar.CloseBar();
					frmErrMsg frmErr = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
					frmErr.ShowDialog(this);
					frmErr.Dispose();
					return;
				}
			}

			//-----
			//--Now upload the file to Attachment Database
			//-----
			if(GlobCnst.isSqlDb)
			{
				//-------
				//Copy the file to binary data type and upload it to db
				//-------
				Fx.ResetFx();
				string strFlSource = strFlPath;
				// The whole file is read into one byte array sized from the stream length, and the
				// size check above bounds that length.
				FileStream fs = new FileStream(strFlSource, FileMode.Open, FileAccess.Read);
				Fx.FileData = new byte[fs.Length];
				fs.Read(Fx.FileData, 0, Fx.FileData.Length);
				fs.Close();

				int thisAK = Convert.ToInt32(pAttachKey);
				string FlName = strFlName;
				Fx.FileName = FlName;
				// Only the last 99 characters are kept, so the extension survives. For example, a
				// 120-character name loses its first 21 characters.
				if(Fx.FileName.Length > 99)
				{
					Fx.FileName = Fx.FileName.Substring(Fx.FileName.Length - 99);
				}				
				Fx.AttachKey = thisAK;
				// UPDATE is used for a reused key and INSERT for a new one. Both statements take
				// the values through @AttachKey, @FileName and @FileData.
				if(isAFileWithGivenNameExists)
				{
					Fx.SqlCmndStr = "UPDATE t110_FLAttach SET " +
						"FLName = @FileName, " + 
						"FLData = @FileData " +
						"WHERE AttachKey = @AttachKey";
				}
				else
				{
					Fx.SqlCmndStr = "INSERT INTO t110_FLAttach VALUES(" +  
						"@AttachKey, " +
						"@FileName, " +
						"@FileData)";
				}
				FLWk.SqlDbFileInsModDel();
				for(int i = 0; i < 1200; i++)
				{
					if(isFormClosed)
					{
						return;
					}
					Thread.Sleep(100);
					Application.DoEvents();
					if(Fx.isCompleted)
					{
						break;
					}					
				}
				if(!Fx.isCompleted)
				{
					MessageBox.Show("Fl Upload timed out");
					return;
				}
				if(Fx.Err)
				{					
					LoadingBar.CloseBar();
					frmErrMsg frmErr = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
					frmErr.ShowDialog(this);
					frmErr.Dispose();
					return;
				}								
			}
			//--Now upload the file to Attachment Database
            //-----

			//-----
			//Update t110_Attach Table
			//-----
			string strS = "SELECT * FROM " +
				DbTableName + " " +
				" WHERE AttachKey = " + pAttachKey +
				" AND ModuleNo = " + ModuleNo + " ";

			Dx.ResetDx(); 
			Dx.SelStr = strS;
			Dx.DbNo = DbName;
			DBWk.GetDaDtWk();
            for (int i = 0; i < 1200; i++) {
                // Unlike the file waits, this wait stops when the control has lost its parent
                // form.
                if (this.ParentForm == null) {
                    return;
                }
                Thread.Sleep(100);
				Application.DoEvents();
				if(Dx.isCompleted)
				{
					break;
				}				
			}
			if(!Dx.isCompleted)
			{
				LoadingBar.CloseBar();
				MessageBox.Show("Db timed out");
				return;
			}
			if(Dx.Err)
			{
				LoadingBar.CloseBar();
				frmErrMsg frmErr = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
				frmErr.ShowDialog(this);
				frmErr.Dispose();
				return;
			}
			DataRow NewRw;
			// Every row returned for this key and module is marked deleted and a fresh row is
			// added, so one update both replaces and inserts.
			foreach(DataRow dr in Dx.dt.Rows)
			{
				dr.Delete();
			}
			NewRw = Dx.dt.NewRow();
			NewRw["AttachKey"] = Convert.ToInt32(pAttachKey);
			NewRw["ItemKey"] = ItemKey;
			NewRw["ModuleNo"] = ModuleNo;
			NewRw["FileName"] = strFlName;
			NewRw["FileExt"] = strFlExt;
			// FileSize is written as 0, both here and in the dtAttach row below.
			NewRw["FileSize"] = 0;
			Dx.dt.Rows.Add(NewRw);
            // The update is not started if the parent form is already gone.
            if (this.ParentForm == null) {
                return;
            }
            DBWk.UpdateDbWk();
			for(int i = 0; i < 1200; i++)
			{
                if (this.ParentForm == null) {
                    return;
                }
                Thread.Sleep(100);
				Application.DoEvents();
				if(Dx.isCompleted)
				{
					break;
				}				
			}
			if(!Dx.isCompleted)
			{
				LoadingBar.CloseBar();
				MessageBox.Show("Db timed out");
				return;
			}
			if(Dx.Err)
			{
				LoadingBar.CloseBar();
				frmErrMsg frmErr = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
				frmErr.ShowDialog(this);
				frmErr.Dispose();
				return;
			}
			//-----
			//--Now Update Attach Table
			//-----

			//-----
			//Remove the Selected Attachtment in Datatable dtAttach if any
			//-----
			foreach(DataRow dr in dtAttach.Rows)
			{
				if(dr["AttachKey"].ToString() == pAttachKey)
				{
					dr.Delete();
				}
			}
			
			//Add this attachment now
			NewRw = dtAttach.NewRow();
			NewRw["AttachKey"] = Convert.ToInt32(pAttachKey);
			NewRw["ItemKey"] = ItemKey;
			NewRw["ModuleNo"] = ModuleNo;
			NewRw["FileName"] = strFlName;
			NewRw["FileExt"] = strFlExt;
			NewRw["FileSize"] = 0;
			dtAttach.Rows.Add(NewRw);
			dtAttach.AcceptChanges();

			
			//-----
			//Update the DataGrid view
			//-----
			foreach(DataGridViewRow gr in grdAttach.Rows)
			{
				// Cells[1] may hold a string or an int, so both sides are compared as strings.
				if(gr.Cells[1].Value.ToString() == pAttachKey)
				{
					grdAttach.Rows.Remove(gr);
					break;
				}
			}
			DataGridViewRow gridRw = new DataGridViewRow();
			gridRw.Height = 20;
            gridRw.CreateCells(grdAttach);
			gridRw.Cells[0].Value = strFlName;
			gridRw.Cells[1].Value = Convert.ToInt32(pAttachKey);
			gridRw.Cells[2].Value = strFlExt;
			grdAttach.Rows.Add(gridRw); 			
			LoadingBar.CloseBar();
			// The new row is appended last, so this scrolls it into view.
			grdAttach.FirstDisplayedScrollingRowIndex = grdAttach.Rows.Count - 1;
			foreach(DataGridViewRow gr in grdAttach.Rows)
			{
				gr.Selected = false;
			}
			// Nothing is selected after the refresh, so Delete and Open stay disabled until the
			// next click.
			btnDelete.btn.Enabled = false;
			btnOpen.btn.Enabled = false;
		}

		/// <summary>
		/// A row must be selected and the deletion confirmed. The work then runs on timer3's Tick.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			if(grdAttach.SelectedRows.Count < 1)
			{
				frmRegMessage frmReg = new frmRegMessage("1580", "", "", "", "");
				frmReg.ShowDialog(this);
				frmReg.Dispose();
				return;
			}
			frmConfMessage frmCnf = new frmConfMessage("1585", "", "");
			DialogResult result = frmCnf.ShowDialog(this);
			frmCnf.Close();
			frmCnf.Dispose();
			if(result == DialogResult.No)
			{
				return;
			}

			timer3.Interval = 300;
			timer3.Start();
		}

		/// <summary>
		/// Mirrors the add flow: remove the content (server file or t110_FLAttach row), then the
		/// metadata rows, then dtAttach and the grid, returning at the first timeout or error. It
		/// reads the grid selection, which must still be there when the tick fires.
		/// </summary>
		private void timer3_Tick(object sender, EventArgs e)
		{
			timer3.Stop();
			//-----
			//Get Selected File
			//-----
			string strSelectedAK = grdAttach.SelectedRows[0].Cells[1].Value.ToString();
			
			//-----
			//Upload Loading Bar
			//-----
			LoadingBar.ShowBar();

			//-----
			//Delete the file from Server Directory first if exists - 0-AK]xxx.xxx
			//-----
			if(GlobCnst.isVistaDb)
			{
				Fx.ResetFx();
				Fx.strInput1 = strSelectedAK;
				FLWk.DeleteSrvAttach();
				for(int i = 0; i < 1200; i++)
				{
					if(isFormClosed)
					{
						return;
					}
					Thread.Sleep(100);
					Application.DoEvents();
					if(Fx.isCompleted)
					{
						break;
					}					
				}
				if(!Fx.isCompleted)
				{
					MessageBox.Show("Fl Delete timed out");
					return;
				}
				if(Fx.Err)
				{					
					LoadingBar.CloseBar();
					frmErrMsg frmErr = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
					frmErr.ShowDialog(this);
					frmErr.Dispose();
					return;
				}
			}

			//-----
			//Delete the attachment from Sql Database
			//-----
			if(GlobCnst.isSqlDb)
			{
				Fx.ResetFx();
				Fx.AttachKey = Convert.ToInt32(strSelectedAK);
				Fx.SqlCmndStr = "DELETE FROM t110_FLAttach " +
					"WHERE AttachKey = @AttachKey";
				FLWk.SqlDbFileInsModDel();
				for(int i = 0; i < 1200; i++)
				{
					if(isFormClosed)
					{
						return;
					}
					Thread.Sleep(100);
					Application.DoEvents();
					if(Fx.isCompleted)
					{
						break;
					}					
				}
				if(!Fx.isCompleted)
				{
					MessageBox.Show("Fl Delete timed out");
					return;
				}
				if(Fx.Err)
				{					
					LoadingBar.CloseBar();
					frmErrMsg frmErr = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
					frmErr.ShowDialog(this);
					frmErr.Dispose();
					return;
				}
			}
			
			//-----
			//Update t110_Attach Table
			//-----
			string strS = "SELECT * FROM " +
				DbTableName + " " +
				" WHERE AttachKey = " + strSelectedAK + " ";
				
			// Here rows are matched by AttachKey alone, so every metadata row with this key is
			// removed, whatever its module.
			Dx.ResetDx(); 
			Dx.SelStr = strS;
			Dx.DbNo = DbName;
			DBWk.GetDaDtWk();
            for (int i = 0; i < 1200; i++) {
                if (this.ParentForm == null) {
                    return;
                }
                Thread.Sleep(100);
				Application.DoEvents();
				if(Dx.isCompleted)
				{
					break;
				}				
			}
			if(!Dx.isCompleted)
			{
				LoadingBar.CloseBar();
				MessageBox.Show("Db timed out");
				return;
			}
			if(Dx.Err)
			{
				LoadingBar.CloseBar();
				frmErrMsg frmErr = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
				frmErr.ShowDialog(this);
				frmErr.Dispose();
				return;
			}
			foreach(DataRow dr in Dx.dt.Rows)
			{
				dr.Delete();
			}
            if (this.ParentForm == null) {
                return;
            }
            DBWk.UpdateDbWk();
            for (int i = 0; i < 1200; i++) {
                if (this.ParentForm == null) {
                    return;
                }
                Thread.Sleep(100);
				Application.DoEvents();
				if(Dx.isCompleted)
				{
					break;
				}				
			}
			if(!Dx.isCompleted)
			{
				LoadingBar.CloseBar();
				MessageBox.Show("Db timed out");
				return;
			}
			if(Dx.Err)
			{
				LoadingBar.CloseBar();
				frmErrMsg frmErr = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
				frmErr.ShowDialog(this);
				frmErr.Dispose();
				return;
			}
			//-----
			//--Now Update Attach Table
			//-----
			foreach(DataRow dr in dtAttach.Rows)
			{
				// break stops at the first match, and AcceptChanges then drops that row.
				if(dr["AttachKey"].ToString() == strSelectedAK)
				{
					dr.Delete();
					break;
				}
			}
			dtAttach.AcceptChanges();

			//-----
			//Update the DataGrid view
			//-----
			foreach(DataGridViewRow gr in grdAttach.Rows)
			{
				if(gr.Cells[1].Value.ToString() == strSelectedAK)
				{
					grdAttach.Rows.Remove(gr);
					break;
				}
			}
			foreach(DataGridViewRow gr in grdAttach.Rows)
			{
				gr.Selected = false;
			}
			btnDelete.btn.Enabled = false;
			btnOpen.btn.Enabled = false;
			LoadingBar.CloseBar();
		}

		/// <summary>
		/// Routes by extension. .pdf, .gif, .jpg and .png, in any case, open in a viewer through
		/// timer2; any other extension, or none, goes straight to a save dialog.
		/// </summary>
		private void btnOpen_Click(object sender, EventArgs e)
		{			
			//-----
			//Get Selected File
			//-----
			if(grdAttach.SelectedRows.Count < 1)
			{
				LoadingBar.CloseBar();
				frmRegMessage frmReg = new frmRegMessage("1581", "", "", "", "");
				frmReg.ShowDialog(this);
				frmReg.Dispose();
				return;
			}
			string strSelectedAK = grdAttach.SelectedRows[0].Cells[1].Value.ToString();
			AttachSrvFileName = GlobCnst.DirAttach + strSelectedAK + "]" 
				+ grdAttach.SelectedRows[0].Cells[0].Value.ToString();

			//-----
			//Get Attachtment File Extension
			//-----			
			string strAttachmentFileExt = "";
			// The last dot must lie beyond index 1 of the full server path. The text from that dot
			// is lowercased, so "...]Scan.PNG" gives ".png".
			if(AttachSrvFileName.LastIndexOf(".") > 1)
			{				
				strAttachmentFileExt = AttachSrvFileName.Substring(AttachSrvFileName.LastIndexOf(".")).ToLower();
			}

			TempAttachFile = GlobCnst.DirTemp + strSelectedAK + "]" + strAttachmentFileExt;
			if(strAttachmentFileExt == ".pdf" || strAttachmentFileExt == ".gif" || 
				strAttachmentFileExt == ".jpg" || strAttachmentFileExt == ".png" )
			{
				timer2.Interval = 300;
				timer2.Start();				
			}	
			else
			{
				DownloadAttachFile();
			}			
		}

		private void timer2_Tick(object sender, EventArgs e)
		{
			timer2.Stop();
			DisplayAttachment();
		}

		/// <summary>
		/// Shows a PDF or image in a viewer window. If a viewer tagged with this AttachKey is
		/// already open, that window is focused instead of opening another. The file is fetched
		/// into DirTemp afresh each time, replacing any earlier temporary copy.
		/// </summary>
		private void DisplayAttachment()
		{
			if(!GlobCnst.isPdfViewerOK)
			{
                LoadingBar.CloseBar();
				frmRegMessage frmReg = new frmRegMessage("1558", "", "", "", "");
				frmReg.ShowDialog(this);
				frmReg.Dispose();
				return;
			}
			
			// A viewer whose Tag equals this key is focused instead of a new one being opened. The
			// list is scanned from its end.
			string strSelectedAK = grdAttach.SelectedRows[0].Cells[1].Value.ToString();
			for(int i = frmMainApp.OpenDocViewers.Count - 1; i >= 0; i-- )
			{				
				if(frmMainApp.OpenDocViewers[i].Tag.ToString() == strSelectedAK)
				{
					frmMainApp.OpenDocViewers[i].Invalidate();
					frmMainApp.OpenDocViewers[i].Focus();
					return;
				}
			}

			// After this delete the next check is true, so the content is always fetched again.
			if(File.Exists(TempAttachFile))
			{
				File.Delete(TempAttachFile);
			}
			if(!File.Exists(TempAttachFile))
			{
				LoadingBar.ShowBar();
				//-----
				// Get the file in user machine and copy them to local temp folder
				//-----
				if(GlobCnst.isVistaDb)
				{
					Fx.ResetFx();
					Fx.strInput1 = AttachSrvFileName;
					Fx.strInput2 = TempAttachFile;
					FLWk.CopySrvToLoc();
					for(int i = 0; i < 1200; i++)
					{
						if(isFormClosed)
						{
							return;
						}
						Thread.Sleep(100);
						Application.DoEvents();
						if(Fx.isCompleted)
						{
							break;
						}
					}
					if(!Fx.isCompleted)
					{
						MessageBox.Show("Fl download timed out");
						return;
					}
					if(Fx.Err)
					{					
						LoadingBar.CloseBar();
						frmErrMsg frmErr = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
						frmErr.ShowDialog(this);
						frmErr.Dispose();
						return;
					}
					// An intReturn of -1 after an error-free copy shows a message and opens
					// nothing.
					if(Fx.intReturn == -1)
					{					
						LoadingBar.CloseBar();
						frmRegMessage frmReg = new frmRegMessage("1582", "", "", "", "");
						frmReg.ShowDialog(this);
						frmReg.Dispose();
						return;
					}
				}

				//-----
				// Copy the file in t110_FLAttach table to Temp folder of local machine
				//-----
				if(GlobCnst.isSqlDb)
				{
					Fx.ResetFx();
					Fx.LocFilePath = TempAttachFile;
					// The key is read from the selected row again rather than from a field, so the
					// selection must still be in place.
					Fx.AttachKey = Convert.ToInt32(grdAttach.SelectedRows[0].Cells[1].Value);
					Fx.SqlCmndStr = "SELECT * FROM t110_FLAttach WHERE AttachKey = @AttachKey";
					FLWk.GetFileFromSqlDb();
					for(int i = 0; i < 1200; i++)
					{
						if(isFormClosed)
						{
							return;
						}
						Thread.Sleep(100);
						Application.DoEvents();
						if(Fx.isCompleted)
						{
							break;
						}					
					}
					if(!Fx.isCompleted)
					{
						MessageBox.Show("Fl download timed out");
						return;
					}
					if(Fx.Err)
					{					
						LoadingBar.CloseBar();
						frmErrMsg frmErr = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
						frmErr.ShowDialog(this);
						frmErr.Dispose();
						return;
					}
				}
				LoadingBar.CloseBar();
			}

			//-----
			//Display PDF, JPG, PNG Attachments
			//-----
			if(File.Exists(TempAttachFile))
			{				
				// A viewer opens only if the temp file exists after the fetch.
				frmAttachViewer frm = new frmAttachViewer(strSelectedAK, TempAttachFile);
				frm.Show();
			}
		}

		/// <summary>
		/// Offers the stored name without its key prefix, so "123]plan.docx" becomes "plan.docx".
		/// It then copies the content to the chosen path, from the server folder or from
		/// t110_FLAttach. Cancelling the dialog copies nothing.
		/// </summary>
		private void DownloadAttachFile()
		{
			SaveFileDialog frmSave = new SaveFileDialog();
			string AttachFileNameOnly = Path.GetFileName(AttachSrvFileName);
			// IndexOf finds the first "]", which belongs to the key prefix, so any "]" inside the
			// original name is kept.
			AttachFileNameOnly = AttachFileNameOnly.Substring(AttachFileNameOnly.IndexOf("]") + 1);
			frmSave.FileName = AttachFileNameOnly;
			if(frmSave.ShowDialog() == DialogResult.OK)
			{
				LoadingBar.ShowBar();
				if(GlobCnst.isVistaDb)
				{
					Fx.ResetFx();
					Fx.strInput1 = AttachSrvFileName;
					Fx.strInput2 = frmSave.FileName;
					FLWk.CopySrvToLoc();
					for(int i = 0; i < 1200; i++)
					{
						if(isFormClosed)
						{
							return;
						}
						Thread.Sleep(100);
						Application.DoEvents();
						if(Fx.isCompleted)
						{
							break;
						}
					}
					if(!Fx.isCompleted)
					{
						MessageBox.Show("Fl download timed out");
						return;
					}
					if(Fx.Err)
					{					
						LoadingBar.CloseBar();
						frmErrMsg frmErr = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
						frmErr.ShowDialog(this);
						frmErr.Dispose();
						return;
					}
					if(Fx.intReturn == -1)
					{					
						LoadingBar.CloseBar();
						frmRegMessage frmReg = new frmRegMessage("1582", "", "", "", "");
						frmReg.ShowDialog(this);
						frmReg.Dispose();
						return;
					}
				}

				//-----
				// Copy the file in t110_FLAttach table to specified location
				//-----
				if(GlobCnst.isSqlDb)
				{
					Fx.ResetFx();
					Fx.LocFilePath = frmSave.FileName;
					Fx.AttachKey = Convert.ToInt32(grdAttach.SelectedRows[0].Cells[1].Value);
					Fx.SqlCmndStr = "SELECT * FROM t110_FLAttach WHERE AttachKey = @AttachKey";
					FLWk.GetFileFromSqlDb();
					for(int i = 0; i < 1200; i++)
					{
						if(isFormClosed)
						{
							return;
						}
						Thread.Sleep(100);
						Application.DoEvents();
						if(Fx.isCompleted)
						{
							break;
						}					
					}
					if(!Fx.isCompleted)
					{
						MessageBox.Show("Fl download timed out");
						return;
					}
					if(Fx.Err)
					{					
						LoadingBar.CloseBar();
						frmErrMsg frmErr = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
						frmErr.ShowDialog(this);
						frmErr.Dispose();
						return;
					}
				}
				LoadingBar.CloseBar();
			}
			frmSave.Dispose();
		}

		/// <summary>
		/// Delete and Open become usable only when a click leaves a row selected.
		/// </summary>
		private void grdAttach_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if(grdAttach.SelectedRows.Count > 0)
			{
				btnDelete.btn.Enabled = true;
				btnOpen.btn.Enabled = true;
			}
		}

		private void grdAttach_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if(grdAttach.SelectedRows.Count > 0)
			{
				btnDelete.btn.Enabled = true;
				btnOpen.btn.Enabled = true;
				// A double-click runs the same path as the Open button.
				btnOpen_Click(this, new EventArgs());
			}
		}

		/// <summary>
		/// Saves the unsaved parent item. It matches ParentForm.Name exactly against known form
		/// names and calls that form's SaveFromAttachControl, whose result becomes the new ItemKey.
		/// Any other name returns -1, which keeps the control in add-new mode.
		/// </summary>
		private int ClickParentApply()
		{
			if(this.ParentForm.Name == "frmTaskAddNew")
			{
				return ((frmTaskAddNew) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frmDocApprovalAddNew")
			{
				return ((frmDocApprovalAddNew) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm130bEditCorrAct")
			{
				return ((frm130bEditCorrAct) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm140bEdit")
			{
				return ((frm140bEdit) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm140dFinding")
			{
				return ((frm140dFinding) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm150bEdtRev")
			{
				return ((frm150bEdtRev) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm150dEdtObject")
			{
				return ((frm150dEdtObject) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm160bTrnProg")
			{
				return ((frm160bTrnProg) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm160cTrnSession")
			{
				return ((frm160cTrnSession) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm161bCompetProg")
			{
				return ((frm161bCompetProg) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm161cCompetRecord")
			{
				return ((frm161cCompetRecord) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm162bPerson")
			{
				return ((frm162bPerson) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm170bEditNcPrd")
			{
				return ((frm170bEditNcPrd) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm180bEdtSuppl")
			{
				return ((frm180bEdtSuppl) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm180cNcPrd")
			{
				return ((frm180cNcPrd) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm180dCar")
			{
				return ((frm180dCar) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm190bEditComp")
			{
				return ((frm190bEditComp) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm200bEdtDevice")
			{
				return ((frm200bEdtDevice) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm210bEditAspect")
			{
				return ((frm210bEditAspect) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm210dMonitPrg")
			{
				return ((frm210dMonitPrg) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm220bEditCorrAct")
			{
				return ((frm220bEditCorrAct) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm230bEdit")
			{
				return ((frm230bEdit) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm230dFinding")
			{
				return ((frm230dFinding) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm240bEdtRev")
			{
				return ((frm240bEdtRev) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm250bEditCommu")
			{
				return ((frm250bEditCommu) this.ParentForm).SaveFromAttachControl();					
			}
			if(this.ParentForm.Name == "frm260dEdtObject")
			{
				return ((frm260dEdtObject) this.ParentForm).SaveFromAttachControl();					
			}
			return -1;
		}
        #endregion

        #region Designer ...
        /// <summary>
        /// The three timers were created inside components, so disposing it disposes them too.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
        
		/// <summary>
		/// The button positions 0, 20 and 40 match the slots that ShowButtons restores. The grid is
		/// read-only and shows no column headers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Attach));
            this.grdAttach = new System.Windows.Forms.DataGridView();
            this.timer1 = new System.Windows.Forms.Timer( this.components );
            this.timer2 = new System.Windows.Forms.Timer( this.components );
            this.timer3 = new System.Windows.Forms.Timer( this.components );
            this.btnAddNew = new ixnolix.BtnGray80();
            this.btnDelete = new ixnolix.BtnGray80();
            this.btnOpen = new ixnolix.BtnGray80();
            ((System.ComponentModel.ISupportInitialize)(this.grdAttach)).BeginInit();
            this.SuspendLayout();

			//grdAttach
            this.grdAttach.AllowUserToAddRows = false;
            this.grdAttach.AllowUserToDeleteRows = false;
            this.grdAttach.AllowUserToResizeColumns = false;
            this.grdAttach.AllowUserToResizeRows = false;
            this.grdAttach.Anchor = (System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.grdAttach.BackgroundColor = System.Drawing.Color.FromArgb( ((int)(((byte)(218)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.grdAttach.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdAttach.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdAttach.ColumnHeadersVisible = false;
            this.grdAttach.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdAttach.Location = new System.Drawing.Point(0, 0);
            this.grdAttach.MultiSelect = false;
            this.grdAttach.Name = "grdAttach";
            this.grdAttach.ReadOnly = true;
            this.grdAttach.RowHeadersWidth = 23;
            this.grdAttach.ShowCellToolTips = false;
            this.grdAttach.Size = new System.Drawing.Size(192, 60);
            this.grdAttach.TabIndex = 110;
            this.grdAttach.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAttach_CellDoubleClick);
            this.grdAttach.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAttach_CellClick);
            
			//Attach
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);

            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            this.btnAddNew.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnAddNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddNew.BackgroundImage")));
            this.btnAddNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddNew.Location = new System.Drawing.Point(200, 0);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(80, 20);
            this.btnAddNew.TabIndex = 114;

            this.btnDelete.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.Location = new System.Drawing.Point(200, 20);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 20);
            this.btnDelete.TabIndex = 115;

            this.btnOpen.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnOpen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOpen.BackgroundImage")));
            this.btnOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOpen.Location = new System.Drawing.Point(200, 40);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(80, 20);
            this.btnOpen.TabIndex = 116;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.grdAttach);
            this.Name = "Attach";
            this.Size = new System.Drawing.Size(280, 60);
            this.Load += new System.EventHandler(this.Attach_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdAttach)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
