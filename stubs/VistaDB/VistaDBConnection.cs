// Replaces VistaDB.Provider.VistaDBConnection of the VistaDB database engine: opens the .vdb3
// file named by "Data Source=<path>" as an SQLite database through Mono.Data.Sqlite.
// "Open Mode=ExclusiveReadWrite" (or ExclusiveReadOnly) holds the file for this connection alone
// until it is closed; the open fails while another connection holds it.
using System;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;
using VistaDB.Diagnostic;

namespace VistaDB.Provider
{
    public class VistaDBConnection : IDisposable
    {
        internal SqliteConnection Conn;
        private string dataSource;
        private bool isExclusive;

        /// <summary>
        /// Takes "Data Source=<path>"; backslashes in the path become '/'.
        /// </summary>
        public VistaDBConnection(string connectionString)
        {
            DbConnectionStringBuilder csb = new DbConnectionStringBuilder();
            csb.ConnectionString = connectionString;
            object ds;
            dataSource = csb.TryGetValue("Data Source", out ds) ? ds.ToString().Replace('\\', '/') : "";
            object om;
            isExclusive = csb.TryGetValue("Open Mode", out om) && om.ToString().StartsWith("Exclusive", StringComparison.OrdinalIgnoreCase);
            // An exclusive open waits one second, not thirty, for another connection's lock.
            Conn = new SqliteConnection("Data Source=" + dataSource + (isExclusive ? ";Default Timeout=1" : ""));
        }

        /// <summary>
        /// A missing file throws "Could not find file '<path>'" and is not created.
        /// </summary>
        public void Open()
        {
            if (!File.Exists(dataSource))
            {
                throw new VistaDBException("Could not find file '" + dataSource + "'");
            }
            try
            {
                Conn.Open();
                if (isExclusive)
                {
                    // SQLite keeps the lock of an exclusive transaction until the connection closes.
                    using (SqliteCommand cmd = new SqliteCommand("PRAGMA locking_mode = EXCLUSIVE; BEGIN EXCLUSIVE; COMMIT;", Conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (SqliteException ex)
            {
                Conn.Dispose();
                throw new VistaDBException(ex.Message, ex);
            }
        }

        internal bool IsNoDataSource
        {
            get { return dataSource.Length == 0; }
        }

        public void Close()
        {
            Conn.Close();
        }

        public void Dispose()
        {
            Conn.Dispose();
        }
    }
}
