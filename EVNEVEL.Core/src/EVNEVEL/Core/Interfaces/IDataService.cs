/*
 * The plant register's data: sites (Standort), plants (Anlage) and sub-units (Teilanlage) read,
 * counted, saved and deleted. loadDatabase opens the database first. Implemented by DataService.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using EVNEVELGlobal.AnlagenDoku;

namespace EVNEVEL.Core.Interfaces
{
    public interface IDataService
    {
        /// <summary>
        /// Must run before any call below. KatasterViewModel sets GlobalAppData.DBFilePath first,
        /// so the configured file is the one opened.
        /// </summary>
        void loadDatabase();
        /// <summary>
        /// Writes all the given plants in one call; KatasterViewModel passes the whole AnlagenList.
        /// </summary>
        Task saveAll(IEnumerable<Anlage> items);

        Task<Standort> getStandortAsync(string id);
        Task<long?> getStandortCountAsync();
        Task<List<Standort>> getStandortListAsync();
        Task SaveStandortAsync(Standort item);
        /// <summary>
        /// KatasterViewModel deletes each of the site's plants through deleteAnlageAsync before
        /// calling this.
        /// </summary>
        Task<int> deleteStandortAsync(string ID);

        Task<Anlage> getAnlageAsync(string id);
        Task<List<Anlage>> getAnlagenListAsync();
        /// <summary>
        /// Returns only the plants whose StandortID matches; the overload without a parameter
        /// returns every plant.
        /// </summary>
        Task<List<Anlage>> getAnlagenListAsync(string StandortID);
        Task<long?> getAnlagenCountAsync();
        Task SaveAnlageAsync(Anlage item);
        /// <summary>
        /// Takes the whole plant rather than an ID, so KatasterViewModel first fetches it with
        /// getAnlageAsync.
        /// </summary>
        Task deleteAnlageAsync(Anlage item);

        Task<Teilanlage> getTeilanlageAsync(string id);
        Task<long?> getTeilanlageCountAsync();
        Task<List<Teilanlage>> getTeilanlagenListAsync();
        Task<List<Teilanlage>> getTeilanlagenListAsync(string AnlagenID);
        Task<string> SaveTeilanlageAsync(Teilanlage item);
        Task<int> deleteTeilanlageAsync(string ID);
    }
}
