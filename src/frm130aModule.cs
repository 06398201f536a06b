/*
 * Module 130's window loads four corrective-action tables, fills Grid1 with the actions and opens
 * a record window on a double-click. LoadTables must succeed before LoadGrids, because the grid,
 * ApplyFilter and the other forms all read the same public DataTables. ShowRows runs every row
 * through ApplyFilter only while Fltr130_isApply is set. The Setups button keeps a single owned
 * frm130sGridStp window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// Module 130, corrective and preventive actions: lists the actions that the filter keeps,
    /// opens frm130bEditCorrAct on a double-click and the older export form frm130sGridStp from
    /// Module Setups. DtFilter, frm130Filter, frm130Data and frm130sGridStp read its tables.
    /// </summary>
    public class frm130aModule : frmModule
    {
        public DataTable dtCorrActions;
        public DataTable dtCategories;
        public DataTable dtParts;
        public DataTable dtDepartments;
        private Panel pnlSetups = new Panel();
        private BtnSetups btnSetups = new BtnSetups();
        /// <summary>
        /// Holds the one open setups window, so a second click can reuse it instead of opening
        /// another.
        /// </summary>
        private frm130sGridStp Frm130sGridStp;

        public frm130aModule() : base(130, "Corrective Actions", true, false)
        {
            pnlSetups.Dock = DockStyle.Top;
            pnlSetups.Height = 24;
            btnSetups.Location = new Point(4, 2);
            btnSetups.btn.Click += btnSetups_Click;
            pnlSetups.Controls.Add(btnSetups);
            Controls.Add(pnlSetups);
        }

        /// <summary>
        /// The tables are read in order and the first failed read returns -1. Any later table is
        /// not reassigned and keeps its earlier value.
        /// </summary>
        protected override int LoadTables()
        {
            dtCorrActions = ReadTable("SELECT * FROM t130_CorrActions");
            if (dtCorrActions == null)
                return -1;
            dtCategories = ReadTable("SELECT * FROM t130_Categories");
            if (dtCategories == null)
                return -1;
            dtParts = ReadTable("SELECT * FROM t130_Parts");
            if (dtParts == null)
                return -1;
            dtDepartments = ReadTable("SELECT * FROM t130_Departments");
            if (dtDepartments == null)
                return -1;
            return 1;
        }

        protected override void LoadGrids()
        {
            LoadGrid131(-100);
        }

        public void LoadGrid131(int keyToSelect)
        {
            ShowRows(Grid1, dtCorrActions, "CorrActKey", keyToSelect, Settings.Default.Fltr130_isApply, ApplyFilter);
        }

        /// <summary>
        /// -1 when the action is outside the filter that frm130Filter saved: type, closeout and
        /// follow-up status (0 = all), the origination, due and follow-up due date ranges (1900 /
        /// 2100 = no bound) and the parts (none listed = all).
        /// </summary>
        public int ApplyFilter(DataRow dr)
        {
            // Each check returns -1 on its first mismatch, so a row is kept only when it passes
            // all of them. Example: Fltr130_Type 2 and a row with Type 3 gives -1, whatever its
            // dates or parts.
            Settings s = Settings.Default;
            if (s.Fltr130_Type != 0 && Convert.ToInt32(dr["Type"]) != s.Fltr130_Type)
                return -1;
            if (s.Fltr130_Status != 0 && Convert.ToInt32(dr["ClOutStatus"]) != s.Fltr130_Status)
                return -1;
            if (s.Fltr130_FlUpStatus != 0 && Convert.ToInt32(dr["FlUpStatus"]) != s.Fltr130_FlUpStatus)
                return -1;
            if (IsOutside(dr["OrigDate"], s.Fltr130_OrigDtFrom, s.Fltr130_OrigDtTo))
                return -1;
            if (IsOutside(dr["DueDate"], s.Fltr130_DueDtFrom, s.Fltr130_DueDtTo))
                return -1;
            if (IsOutside(dr["FlUpDueDate"], s.Fltr130_FlUpDueDtFrom, s.Fltr130_FlUpDueDtTo))
                return -1;
            // The saved part list holds strings, so the row's PartKey is turned into a string
            // before the lookup.
            if (s.Fltr130_Part.Count > 0 && !s.Fltr130_Part.Contains(dr["PartKey"].ToString()))
                return -1;
            return 1;
        }

        protected override void OpenRecord(bool isGrid2, int key)
        {
            new frm130bEditCorrAct(this, key).ShowDialog(this);
        }

        private void btnSetups_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while data or the loading bar is busy.
            if (GlobCnst.isLoading || GlobCnst.isLodngBar)
                return;
            // A window that is still open is brought forward instead of being recreated.
            if (Frm130sGridStp != null && !Frm130sGridStp.IsDisposed)
            {
                Frm130sGridStp.Focus();
                return;
            }
            // MyModuleForm is set before Show so the setups form can reach this module's tables.
            // As an owned form, it stays in front of this window.
            Frm130sGridStp = new frm130sGridStp { MyModuleForm = this };
            AddOwnedForm(Frm130sGridStp);
            Frm130sGridStp.Show();
        }
    }
}
