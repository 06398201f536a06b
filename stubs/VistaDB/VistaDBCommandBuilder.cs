// Replaces VistaDB.Provider.VistaDBCommandBuilder of the VistaDB database engine: makes the
// insert, update and delete commands of a VistaDBDataAdapter from its select command, through
// Mono.Data.Sqlite.
using Mono.Data.Sqlite;

namespace VistaDB.Provider
{
    public class VistaDBCommandBuilder
    {
        internal SqliteCommandBuilder Cb;

        public VistaDBCommandBuilder(VistaDBDataAdapter adapter)
        {
            Cb = new SqliteCommandBuilder(adapter.Da);
        }
    }
}
