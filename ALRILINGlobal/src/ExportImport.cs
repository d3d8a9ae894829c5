/*
 * ExportImport holds no state and has only a parameterless constructor.
 */
using SQLite;

namespace ALRILINGlobal
{
    public class ExportImport
    {
        public ExportImport()
        {
        }
    }
}
