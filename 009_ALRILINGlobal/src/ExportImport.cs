/*
 * ExportImport holds no state and has only a parameterless constructor.
 */
using welneNia.DataAcess;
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
