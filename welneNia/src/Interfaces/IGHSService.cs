/*
 * Loads the GHS substance list, either blocking or as a Task for asynchronous callers.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace welneNia.Interfaces
{
    public interface IGHSService
    {
        List<welneNia.GHS.GHSSubstance> openGHSList();

        Task<List<welneNia.GHS.GHSSubstance>> openGHSListAsync();
    }
}
