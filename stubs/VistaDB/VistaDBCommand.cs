// Replaces VistaDB.Provider.VistaDBCommand of the VistaDB database engine: an SQL text on a
// VistaDBConnection, held as a Mono.Data.Sqlite command. ExecuteNonQuery runs it; on a connection
// without a data source, "CREATE DATABASE '<path>'" makes a new empty database file.
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using VistaDB.Diagnostic;

namespace VistaDB.Provider
{
    public class VistaDBCommand
    {
        internal SqliteCommand Cmd;
        internal VistaDBConnection Connection;

        public VistaDBCommand(string commandText, VistaDBConnection connection)
        {
            Connection = connection;
            Cmd = new SqliteCommand(commandText, connection.Conn);
        }

        /// <summary>
        /// Runs the command, opening the connection for it when it is closed (a missing file is
        /// reported, not created); returns the number of rows changed.
        /// </summary>
        public int ExecuteNonQuery()
        {
            Match m = Regex.Match(Cmd.CommandText, @"^\s*CREATE\s+DATABASE\s+'((?:[^']|'')+)'", RegexOptions.IgnoreCase);
            if (m.Success && Connection.IsNoDataSource)
            {
                string path = m.Groups[1].Value.Replace("''", "'").Replace('\\', '/');
                if (File.Exists(path))
                {
                    throw new VistaDBException("The database file '" + path + "' already exists");
                }
                SqliteConnection.CreateFile(path);
                return 0;
            }
            bool isOpened = false;
            if (Connection.Conn.State != ConnectionState.Open)
            {
                Connection.Open();
                isOpened = true;
            }
            try
            {
                return Cmd.ExecuteNonQuery();
            }
            catch (SqliteException ex)
            {
                throw new VistaDBException(ex.Message, ex);
            }
            finally
            {
                if (isOpened)
                {
                    Connection.Close();
                }
            }
        }
    }
}
