// Replaces VistaDB.Diagnostic.VistaDBException of the VistaDB database engine: the error that the
// VistaDB.Provider classes of this stub throw, so that ex.ToString() begins with
// "VistaDB.Diagnostic.VistaDBException: ".
using System;

namespace VistaDB.Diagnostic
{
    public class VistaDBException : Exception
    {
        public VistaDBException(string message)
            : base(message)
        {
        }

        public VistaDBException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
