using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ixnolix
{
    /// <summary>
    /// Loads a form's captions from its labels table into the caption boxes and their controls.
    /// For an administrator it is a small button that starts caption mode: the caption boxes show
    /// editable, Save writes the changed ones to the form's labels database and dtLabels, Cancel
    /// drops the edits. The static events carry the form name, so each form acts on its own only.
    /// </summary>
    public class UcLblCaptions : UserControl
    {
        public delegate void myDelegateCaps(string formName);

        public static event myDelegateCaps evtStartCaptionMode;
        public static event myDelegateCaps evtSaveCaptionsEnd;
        public static event myDelegateCaps evtEndCaptionMode;

        private DataTable _dtLabels;
        private List<Lbl> _Captions;
        private List<string> oldTexts = new List<string>();
        private int moduleNo;
        private string formName = "";
        private UserControls.LodBar LodBar1;

        private Button btnCaps;
        private Button btnSave;
        private Button btnCancel;

        public UcLblCaptions()
        {
            this.btnCaps = new Button();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            Font fnt = new Font("Verdana", 6.75F);
            this.btnCaps.Dock = DockStyle.Fill;
            this.btnCaps.Font = fnt;
            this.btnCaps.Name = "btnCaps";
            this.btnCaps.Text = "Captions";
            this.btnCaps.TabStop = false;
            this.btnCaps.Click += new EventHandler(this.btnCaps_Click);
            this.btnCancel.Dock = DockStyle.Fill;
            this.btnCancel.Font = fnt;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TabStop = false;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnSave.Dock = DockStyle.Left;
            this.btnSave.Font = fnt;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.TabStop = false;
            this.btnSave.Visible = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCaps);
            this.Size = new Size(60, 20);
            this.ResumeLayout(false);
        }

        public DataTable dtLabels
        {
            set { _dtLabels = value; }
        }

        public List<Lbl> Captions
        {
            set { _Captions = value; }
        }

        /// <summary>
        /// Sets each caption box from the labels row (FormName, SqNo = Lbl.Id) where there is one,
        /// otherwise keeps its text from the form's resources, then copies it into the control.
        /// The caption button shows only for an administrator (or the module's administrator on
        /// modules 120 and 130, as those forms allow). The two flags are always (false, true) and
        /// are not used.
        /// </summary>
        public void LoadParentData(bool isOpt1, bool isOpt2, int moduleNo, string formName, UserControls.LodBar bar)
        {
            this.moduleNo = moduleNo;
            this.formName = formName;
            this.LodBar1 = bar;
            this.Visible = Permis.isAdmin || (moduleNo == 120 && Permis.isMd120_admin) || (moduleNo == 130 && Permis.isMd130_admin);
            if (_Captions == null) return;

            foreach (Lbl c in _Captions)
            {
                DataRow r = FindRow(_dtLabels, c.Id);
                if (r != null) c.Txbox.Text = r["Txt"].ToString();
                c.Cntrl.Text = c.Txbox.Text;
            }
        }

        private DataRow FindRow(DataTable dt, int sqNo)
        {
            if (dt == null) return null;
            foreach (DataRow r in dt.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                if (r["FormName"].ToString() == formName && Convert.ToInt32(r["SqNo"]) == sqNo) return r;
            }
            return null;
        }

        private void btnCaps_Click(object sender, EventArgs e)
        {
            if (_Captions == null) return;

            btnCaps.Visible = false;
            btnSave.Width = this.Width / 2;
            btnSave.Visible = true;
            btnCancel.Visible = true;

            if (evtStartCaptionMode != null) evtStartCaptionMode(formName);

            // The texts as the form shows them now are what Cancel restores and Save compares to.
            oldTexts.Clear();
            foreach (Lbl c in _Captions)
            {
                oldTexts.Add(c.Txbox.Text);
                c.Txbox.ReadOnly = false;
                c.Txbox.ForeColor = Color.Black;
                c.Txbox.BackColor = Color.Yellow;
                if (c.IsHide)
                {
                    c.Txbox.Visible = true;
                    c.Txbox.BringToFront();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < _Captions.Count; i++)
            {
                _Captions[i].Txbox.Text = oldTexts[i];
            }
            EndCaptionMode();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            List<Lbl> changed = new List<Lbl>();
            for (int i = 0; i < _Captions.Count; i++)
            {
                if (_Captions[i].Txbox.Text != oldTexts[i]) changed.Add(_Captions[i]);
            }

            if (changed.Count > 0)
            {
                if (LodBar1 != null) LodBar1.ShowBar();
                int ret = SaveLabels(changed);
                if (LodBar1 != null) LodBar1.CloseBar();
                if (ret < 0) return;
            }

            foreach (Lbl c in _Captions)
            {
                c.Cntrl.Text = c.Txbox.Text;
            }
            if (evtSaveCaptionsEnd != null) evtSaveCaptionsEnd(formName);
            EndCaptionMode();
        }

        private void EndCaptionMode()
        {
            foreach (Lbl c in _Captions)
            {
                c.Txbox.ReadOnly = true;
                c.Txbox.ForeColor = c.FrColor;
                c.Txbox.BackColor = c.BcgColor;
                if (c.IsHide) c.Txbox.Visible = false;
            }
            btnSave.Visible = false;
            btnCancel.Visible = false;
            btnCaps.Visible = true;

            if (evtEndCaptionMode != null) evtEndCaptionMode(formName);
        }

        /// <summary>
        /// Writes the changed captions into the form's labels database (modules 161 and 162 keep
        /// theirs in db160Lbls): an existing row gets the new Txt, a new row the next LabelKey. The
        /// same rows then go into dtLabels.
        /// </summary>
        private int SaveLabels(List<Lbl> changed)
        {
            int dbNo = (moduleNo == 161 || moduleNo == 162) ? 160 : moduleNo;
            Dx.ResetDx();
            Dx.SelStr = "SELECT * FROM t" + dbNo.ToString() + "_Labels";
            Dx.DbNo = "LabelsDb\\db" + dbNo.ToString() + "Lbls";
            DBWk.GetDaDtWk();
            if (WaitDx() < 0) return -1;

            int maxKey = 0;
            foreach (DataRow r in Dx.dt.Rows)
            {
                if (Convert.ToInt32(r["LabelKey"]) > maxKey) maxKey = Convert.ToInt32(r["LabelKey"]);
            }

            List<DataRow> saved = new List<DataRow>();
            foreach (Lbl c in changed)
            {
                DataRow r = FindRow(Dx.dt, c.Id);
                if (r == null)
                {
                    maxKey++;
                    r = Dx.dt.NewRow();
                    r["LabelKey"] = maxKey;
                    r["ModuleNo"] = moduleNo;
                    r["FormName"] = formName;
                    r["SqNo"] = c.Id;
                    Dx.dt.Rows.Add(r);
                }
                r["Txt"] = c.Txbox.Text;
                saved.Add(r);
            }

            DBWk.UpdateDbWk();
            if (WaitDx() < 0) return -1;

            if (_dtLabels != null)
            {
                foreach (DataRow r in saved)
                {
                    DataRow rl = FindRow(_dtLabels, Convert.ToInt32(r["SqNo"]));
                    if (rl == null)
                    {
                        rl = _dtLabels.NewRow();
                        rl["LabelKey"] = r["LabelKey"];
                        rl["ModuleNo"] = r["ModuleNo"];
                        rl["FormName"] = r["FormName"];
                        rl["SqNo"] = r["SqNo"];
                        _dtLabels.Rows.Add(rl);
                    }
                    rl["Txt"] = r["Txt"];
                }
                _dtLabels.AcceptChanges();
            }
            return 0;
        }

        private int WaitDx()
        {
            for (int k = 0; k < 1200; k++)
            {
                if (this.IsDisposed) return -1;  // the form was closed before the thread completed
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();  // This makes run db Task to Completion
                if (Dx.isCompleted) break;
            }
            if (!Dx.isCompleted)
            {
                if (LodBar1 != null) LodBar1.CloseBar();
                MessageBox.Show("Db timed out");
                return -1;
            }
            if (Dx.Err)
            {
                if (LodBar1 != null) LodBar1.CloseBar();
                frmErrMsg frmE = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                frmE.ShowDialog(this);
                frmE.Dispose();
                return -1;
            }
            return 0;
        }
    }
}
