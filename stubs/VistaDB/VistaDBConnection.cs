// Replaces VistaDB.Provider.VistaDBConnection of the VistaDB database engine: opens the .vdb3
// file named by "Data Source=<path>" as an SQLite database through Mono.Data.Sqlite.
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

        /// <summary>
        /// Takes "Data Source=<path>"; backslashes in the path become '/'.
        /// </summary>
        public VistaDBConnection(string connectionString)
        {
            DbConnectionStringBuilder csb = new DbConnectionStringBuilder();
            csb.ConnectionString = connectionString;
            object ds;
            dataSource = csb.TryGetValue("Data Source", out ds) ? ds.ToString().Replace('\\', '/') : "";
            Conn = new SqliteConnection("Data Source=" + dataSource);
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
            }
            catch (SqliteException ex)
            {
                throw new VistaDBException(ex.Message, ex);
            }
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
