// Replaces VistaDB.Provider.VistaDBDataAdapter of the VistaDB database engine: fills a DataTable
// from its select command and writes the table's changes back, through Mono.Data.Sqlite.
using System.Data;
using Mono.Data.Sqlite;
using VistaDB.Diagnostic;

namespace VistaDB.Provider
{
    public class VistaDBDataAdapter
    {
        internal SqliteDataAdapter Da;
        private VistaDBConnection con;

        public VistaDBDataAdapter(VistaDBCommand selectCommand)
        {
            con = selectCommand.Connection;
            Da = new SqliteDataAdapter(selectCommand.Cmd);
        }

        public int Fill(DataTable dataTable)
        {
            bool isOpened = OpenIfClosed();
            try
            {
                return Da.Fill(dataTable);
            }
            catch (SqliteException ex)
            {
                throw new VistaDBException(ex.Message, ex);
            }
            finally
            {
                if (isOpened)
                {
                    con.Close();
                }
            }
        }

        public int Update(DataTable dataTable)
        {
            bool isOpened = OpenIfClosed();
            try
            {
                return Da.Update(dataTable);
            }
            catch (SqliteException ex)
            {
                throw new VistaDBException(ex.Message, ex);
            }
            finally
            {
                if (isOpened)
                {
                    con.Close();
                }
            }
        }

        // Opens through VistaDBConnection.Open, so a missing file is reported, not created.
        private bool OpenIfClosed()
        {
            if (con.Conn.State == ConnectionState.Open)
            {
                return false;
            }
            con.Open();
            return true;
        }
    }
}
