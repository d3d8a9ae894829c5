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
            var standort = await rep.GetStandortAsync(id);
            return standort;
        }

        // 12.05.2025 get number of items
        public async Task<long?> getStandortCountAsync()
        {
            // The nullable count is passed through as the repository supplies it, so callers must
            // handle a null value.
            var cont = await rep.getStandortCount();
            return cont;
        }

        // 03.05.2025 get List<Standort>
        public async Task<List<Standort>> getStandortListAsync()
        {
            var list = await rep.GetStandortsAsync();
            return list;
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
            var result = await rep.DeleteItemAsync<Standort>(ID);
            return result;
        }
        #endregion Standort


        #region Anlage
        // 26.09.2025 get Anlage
        public async Task<Anlage> getAnlageAsync(string id)
        {
            var anlage = await rep.GetAnlageAsync(id);
            return anlage;
        }

        // 22.03.2025 get List<Anlage>
        public async Task<List<Anlage>> getAnlagenListAsync()
        {
            var list = await rep.GetAnlagenAsync();
            return list;
        }

        // get List<Anlage> of a Standort
        public async Task<List<Anlage>> getAnlagenListAsync(string StandortID)
        {
            // This overload filters by the parent Standort's ID; the parameterless one returns
            // every Anlage.
            var list = await rep.GetAnlagenAsync(StandortID);
            return list;
        }

        // get number of Anlagen
        public async Task<long?> getAnlagenCountAsync()
        {
            var cont = await rep.getAnlagenCount();
            return cont;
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
            var teilanlage = await rep.GetTeilanlageAsync(id);
            return teilanlage;
        }

        // 21.05.2025 get number of Teilanlagen
        public async Task<long?> getTeilanlageCountAsync()
        {
            var cont = await rep.getTeilanlagenCount();
            return cont;
        }

        // 21.05.2025 get List<Tilanlage>
        public async Task<List<Teilanlage>> getTeilanlagenListAsync()
        {
            var list = await rep.GetTeilanlagenAsync();
            return list;
        }

        // get List<Teilanlage> of an Anlage
        public async Task<List<Teilanlage>> getTeilanlagenListAsync(string AnlagenID)
        {
            var list = await rep.GetTeilanlagenAsync(AnlagenID);
            return list;
        }

        // 21.05.2025 save Teilanlage
        public async Task<string> SaveTeilanlageAsync(Teilanlage item)
        {
            // Unlike the other save methods, this returns the string the repository produces for
            // the saved Teilanlage.
            var unid = await rep.SaveTeilanlageAsync(item);
            return unid;
        }

        // 21.05.2025 delete Teilanlage
        public async Task<int> deleteTeilanlageAsync(string ID)
        {
            var result = await rep.DeleteItemAsync<Teilanlage>(ID);
            return result;
        }
        #endregion Teilanlage
    }
}
