/*
 * Forwards every read, count, save and delete for Standort, Anlage and Teilanlage records to a
 * single Repository and returns the repository's result unchanged, adding no logic of its own.
 * loadDatabase must run before any other call, because it creates that repository from the
 * database path in GlobalAppData and every method dereferences it. Records form a hierarchy
 * queried by parent ID: Anlagen belong to a Standort, Teilanlagen to an Anlage.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using EVNEVEL.Core.Repository;
using EVNEVEL.Core.Const;
using EVNEVEL.Core.Interfaces;
using EVNEVELGlobal.AnlagenDoku;

namespace EVNEVEL.Core.Services
{
    public class DataService : IDataService
    {
        /// <summary>
        /// Null until loadDatabase runs; a second call replaces it with a new Repository on the
        /// path current at that time.
        /// </summary>
        private Repository.Repository rep;

        public DataService() { }

        public void loadDatabase()
        {
            // 13.05.2025 attach to DB
            rep = new Repository.Repository(GlobalAppData.DBFilePath);
        }

        /// <summary>
        /// Saves many Anlagen in one repository call, separate from the single-item
        /// SaveAnlageAsync.
        /// </summary>
        public async Task saveAll(IEnumerable<Anlage> items)
        {
            await rep.SaveAllAnlageAsync(items);
        }

        #region Standort
        // 12.05.2025 get Standort
        public async Task<Standort> getStandortAsync(string id)
        {
            return await rep.GetStandortAsync(id);
        }

        // 12.05.2025 get number of items
        public async Task<long?> getStandortCountAsync()
        {
            // The nullable count is passed through as the repository supplies it, so callers must
            // handle a null value.
            return await rep.getStandortCount();
        }

        // 03.05.2025 get List<Standort>
        public async Task<List<Standort>> getStandortListAsync()
        {
            return await rep.GetStandortsAsync();
        }

        // 03.05.2025 save Standort
        public async Task SaveStandortAsync(Standort item)
        {
            await rep.SaveStandortAsync(item);
        }

        // 06.03.2025 delete Standort
        public async Task<int> deleteStandortAsync(string ID)
        {
            // Standort and Teilanlage are deleted by ID through the generic repository method and
            // return its integer result, while Anlage is deleted by passing the whole object and
            // returns nothing.
            return await rep.DeleteItemAsync<Standort>(ID);
        }
        #endregion Standort


        #region Anlage
        // 26.09.2025 get Anlage
        public async Task<Anlage> getAnlageAsync(string id)
        {
            return await rep.GetAnlageAsync(id);
        }

        // 22.03.2025 get List<Anlage>
        public async Task<List<Anlage>> getAnlagenListAsync()
        {
            return await rep.GetAnlagenAsync();
        }

        // get List<Anlage> of a Standort
        public async Task<List<Anlage>> getAnlagenListAsync(string StandortID)
        {
            // This overload filters by the parent Standort's ID; the parameterless one returns
            // every Anlage.
            return await rep.GetAnlagenAsync(StandortID);
        }

        // get number of Anlagen
        public async Task<long?> getAnlagenCountAsync()
        {
            return await rep.getAnlagenCount();
        }

        // 22.03.2025 save Anlage
        public async Task SaveAnlageAsync(Anlage item)
        {
            await rep.SaveAnlageAsync(item);
        }

        // 06.03.2025 delete Anlage
        public async Task deleteAnlageAsync(Anlage item)
        {
            await rep.deleteAnlage(item);
        }
        #endregion Anlage

        #region Teilanlage
        // 21.05.2025 get Teilanlage
        public async Task<Teilanlage> getTeilanlageAsync(string id)
        {
            return await rep.GetTeilanlageAsync(id);
        }

        // 21.05.2025 get number of Teilanlagen
        public async Task<long?> getTeilanlageCountAsync()
        {
            return await rep.getTeilanlagenCount();
        }

        // 21.05.2025 get List<Tilanlage>
        public async Task<List<Teilanlage>> getTeilanlagenListAsync()
        {
            return await rep.GetTeilanlagenAsync();
        }

        // get List<Teilanlage> of an Anlage
        public async Task<List<Teilanlage>> getTeilanlagenListAsync(string AnlagenID)
        {
            return await rep.GetTeilanlagenAsync(AnlagenID);
        }

        // 21.05.2025 save Teilanlage
        public async Task<string> SaveTeilanlageAsync(Teilanlage item)
        {
            // Unlike the other save methods, this returns the string the repository produces for
            // the saved Teilanlage.
            return await rep.SaveTeilanlageAsync(item);
        }

        // 21.05.2025 delete Teilanlage
        public async Task<int> deleteTeilanlageAsync(string ID)
        {
            return await rep.DeleteItemAsync<Teilanlage>(ID);
        }
        #endregion Teilanlage
    }
}
