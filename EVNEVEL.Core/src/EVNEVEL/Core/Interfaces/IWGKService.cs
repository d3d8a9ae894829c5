/*
 * Reads and writes the WGK substance catalogue. Implemented by WGKService.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using EVNEVELGlobal.WGKModel;

namespace EVNEVEL.Core.Interfaces
{
    public interface IWGKService
    {
        List<WGKModel> openWGKList();
        Task<List<WGKModel>> openWGKListAsync();
        void saveWGKList(List<WGKModel> list, string dbLocation);
    }
}
