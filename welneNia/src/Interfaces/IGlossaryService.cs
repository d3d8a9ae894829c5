/*
 * Supplies the glossary as a list of GlossaryItem, through a blocking variant and an awaitable
 * one.
 */
using welneNia.Base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace welneNia.Interfaces
{
    public interface IGlossaryService
    {
        List<GlossaryItem> openGlossaryList();

        Task<List<GlossaryItem>> openGlossaryListAsync();
    }
}
