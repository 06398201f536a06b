using System;
using System.Data;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// Module 200, measuring equipment: the devices of db200 in the grid, filtered by
    /// frm200Filter's settings while the filter is on, exported by frm200Data.
    /// </summary>
    public class frm200aModule : frmModule
    {
        public DataTable dtDevices;
        public DataTable dtTypes;
        public DataTable dtLocations;

        public frm200aModule() : base(200, "Measuring Equipment", true, false) { }

        protected override int LoadTables()
        {
            dtDevices = ReadTable("SELECT * FROM t200_Devices");
            if (dtDevices == null) return -1;
            dtTypes = ReadTable("SELECT * FROM t200_Types");
            if (dtTypes == null) return -1;
            dtLocations = ReadTable("SELECT * FROM t200_Locations");
            if (dtLocations == null) return -1;
            return 1;
        }

        protected override void LoadGrids()
        {
            LoadGrid201(-100);
        }

        public void LoadGrid201(int keyToSelect)
        {
            ShowRows(Grid1, dtDevices, "DeviceKey", keyToSelect, Settings.Default.Fltr200_isApply, ApplyFilter);
        }

        /// <summary>
        /// -1 when the device fails the filter of frm200Filter: status (0 = all, 1 ACTIVE,
        /// 2 INACTIVE), device types and locations (none chosen = all).
        /// </summary>
        public int ApplyFilter(DataRow dr)
        {
            Settings s = Settings.Default;
            if (s.Fltr200_Status != 0 && (int)dr["Status"] != s.Fltr200_Status)
                return -1;
            if (s.Fltr200_Type.Count > 0 && !s.Fltr200_Type.Contains(dr["TypeKey"].ToString()))
                return -1;
            if (s.Fltr200_Locat.Count > 0 && !s.Fltr200_Locat.Contains(dr["LocatKey"].ToString()))
                return -1;
            return 1;
        }

        protected override void OpenRecord(bool isGrid2, int key)
        {
            ShowRecord(new frm200bEdtDevice(this, key));
        }
    }
}
