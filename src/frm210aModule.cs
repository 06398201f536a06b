using System;
using System.Data;

namespace ixnolix
{
    /// <summary>
    /// Environmental aspects: the aspects in Grid1 and the monitoring programmes of the selected
    /// aspect in Grid2, each opening its record window. Module 210 has no filter or export form.
    /// </summary>
    public class frm210aModule : frmModule
    {
        public DataTable dtAspects;
        public DataTable dtMonitPrgs;

        public frm210aModule() : base(210, "Environmental Aspects", false, true) { }

        protected override int LoadTables()
        {
            dtAspects = ReadTable("SELECT * FROM t210_Aspects");
            if (dtAspects == null)
                return -1;
            dtMonitPrgs = ReadTable("SELECT * FROM t210_MonitPrgs");
            if (dtMonitPrgs == null)
                return -1;
            return 1;
        }

        protected override void LoadGrids()
        {
            LoadGrid211(-100);
        }

        public void LoadGrid211(int keyToSelect)
        {
            ShowRows(Grid1, dtAspects, "AspectKey", keyToSelect, false, null);
        }

        protected override void Grid1RowSelected(int key)
        {
            ShowSubRows(Grid2, dtMonitPrgs, "AspectKey", key, "MonitPrgKey", null, -100);
        }

        protected override void OpenRecord(bool isGrid2, int key)
        {
            if (isGrid2)
                new frm210dMonitPrg(this, key).ShowDialog(this);
            else
                new frm210bEditAspect(this, key).ShowDialog(this);
        }
    }
}
