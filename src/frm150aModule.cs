using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// Module 150, management reviews: the reviews in Grid1, the items of the selected review in
    /// Grid2, and a button that clones the items of another review into the selected one
    /// (frm15eClone). frm150Filter, frm150Data and frm15eClone read its tables.
    /// </summary>
    public class frm150aModule : frmModule
    {
        public DataTable dtReviews;
        public DataTable dtTypes;
        /// <summary>
        /// t150_Reviews' items in its SELECT * column order (RevItemKey, ReviewKey, SqNo, Title,
        /// Input, Output); frm15eClone copies rows into it by ItemArray and then replaces it.
        /// </summary>
        public DataTable dtRevItems;
        private Panel pnlItems = new Panel();
        private BtnGray120 btnClone = new BtnGray120();

        public frm150aModule() : base(150, "Management Reviews", true, true)
        {
            pnlItems.Dock = DockStyle.Top;
            pnlItems.Height = 26;
            btnClone.Location = new Point(4, 3);
            btnClone.btn.Text = "Clone items";
            btnClone.btn.Click += btnClone_Click;
            pnlItems.Controls.Add(btnClone);
            Grid2.Parent.Controls.Add(pnlItems);
        }

        protected override int LoadTables()
        {
            dtTypes = ReadTable("SELECT * FROM t150_Types");
            if (dtTypes == null)
                return -1;
            dtReviews = ReadTable("SELECT * FROM t150_Reviews");
            if (dtReviews == null)
                return -1;
            dtRevItems = ReadTable("SELECT * FROM t150_RevItems");
            if (dtRevItems == null)
                return -1;
            return 1;
        }

        protected override void LoadGrids()
        {
            LoadGrid151(-100);
        }

        /// <summary>
        /// Shows the reviews (those the filter keeps while Fltr150_isApply) and selects keyToSelect.
        /// </summary>
        public void LoadGrid151(int keyToSelect)
        {
            ShowRows(Grid1, dtReviews, "ReviewKey", keyToSelect, Settings.Default.Fltr150_isApply, ApplyFilter);
        }

        /// <summary>
        /// Shows the items of one review, in SqNo order, and selects keyToSelect.
        /// </summary>
        public void LoadGrid152(int reviewKey, int keyToSelect)
        {
            ShowSubRows(Grid2, dtRevItems, "ReviewKey", reviewKey, "RevItemKey", "SqNo ASC", keyToSelect);
        }

        /// <summary>
        /// -1 when the review is outside the filter: review date before Fltr150_ReviewDtFrom or
        /// after Fltr150_ReviewDtTo (1900-01-01 / 2100-01-01: no bound), or its type not in
        /// Fltr150_Type (empty: every type).
        /// </summary>
        public int ApplyFilter(DataRow dr)
        {
            if (IsOutside(dr["Date"], Settings.Default.Fltr150_ReviewDtFrom, Settings.Default.Fltr150_ReviewDtTo))
                return -1;
            if (Settings.Default.Fltr150_Type.Count > 0 && !Settings.Default.Fltr150_Type.Contains(dr["TypeKey"].ToString()))
                return -1;
            return 1;
        }

        protected override void Grid1RowSelected(int key)
        {
            LoadGrid152(key, -100);
        }

        protected override void OpenRecord(bool isGrid2, int key)
        {
            if (isGrid2)
                ShowRecord(new frm150dEdtObject(this, key));
            else
                ShowRecord(new frm150bEdtRev(this, key));
        }

        private void btnClone_Click(object sender, EventArgs e)
        {
            int reviewKey = SelectedKey(Grid1);
            if (reviewKey < 0 || GlobCnst.isLodngBar)
                return;
            frm15eClone frm = new frm15eClone(reviewKey);
            frm.MyModuleForm = this;
            frm.ShowDialog(this);
            frm.Dispose();
        }
    }
}
