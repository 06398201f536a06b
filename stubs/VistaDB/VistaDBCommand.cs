// Replaces VistaDB.Provider.VistaDBCommand of the VistaDB database engine: an SQL text on a
// VistaDBConnection, held as a Mono.Data.Sqlite command.
using Mono.Data.Sqlite;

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
    }
}
