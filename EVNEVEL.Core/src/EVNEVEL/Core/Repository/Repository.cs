/*
 * The plant register's SQLite database (sqlite-net): sites (Standort), plants (Anlage) and their
 * sub-units (Teilanlage). The constructor opens the file, which may be empty, and creates the
 * tables that are missing. The repository itself does what the relation attributes of the
 * entities declare: reading a plant fills its Teilanlagen (never null) and points each sub-unit
 * back at it, saving a plant writes its sub-units with AnlagenID set, deleting a plant deletes
 * its sub-units. Values go into SQL as parameters.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

using SQLite;
using EVNEVELGlobal.AnlagenDoku;

namespace EVNEVEL.Core.Repository
{
    public class Repository
    {
        private readonly SQLiteAsyncConnection database;

        public Repository(string dbFilePath)
        {
            database = new SQLiteAsyncConnection(dbFilePath);
            database.CreateTablesAsync<Standort, Anlage, Teilanlage>().GetAwaiter().GetResult();
        }

        #region Standort
        public Task<List<Standort>> GetStandortsAsync()
        {
            return database.Table<Standort>().ToListAsync();
        }

        public Task<Standort> GetStandortAsync(string id)
        {
            return database.Table<Standort>().Where(x => x.ID == id).FirstOrDefaultAsync();
        }

        public async Task<long?> getStandortCount()
        {
            return await database.Table<Standort>().CountAsync();
        }

        public Task SaveStandortAsync(Standort item)
        {
            return database.InsertOrReplaceAsync(item);
        }

        // deletes the row only; a Standort's Anlagen are deleted by the caller
        public Task<int> DeleteItemAsync<T>(string id) where T : new()
        {
            return database.DeleteAsync<T>(id);
        }
        #endregion Standort

        #region Anlage
        public async Task<Anlage> GetAnlageAsync(string id)
        {
            var anlage = await database.Table<Anlage>().Where(x => x.ID == id).FirstOrDefaultAsync();
            if (anlage != null)
                await loadTeilanlagen(anlage);
            return anlage;
        }

        public async Task<List<Anlage>> GetAnlagenAsync()
        {
            var list = await database.Table<Anlage>().ToListAsync();
            foreach (var anlage in list)
                await loadTeilanlagen(anlage);
            return list;
        }

        public async Task<List<Anlage>> GetAnlagenAsync(string standortId)
        {
            var list = await database.Table<Anlage>().Where(x => x.StandortID == standortId).ToListAsync();
            foreach (var anlage in list)
                await loadTeilanlagen(anlage);
            return list;
        }

        public async Task<long?> getAnlagenCount()
        {
            return await database.Table<Anlage>().CountAsync();
        }

        public Task SaveAnlageAsync(Anlage item)
        {
            return database.RunInTransactionAsync(conn => saveAnlage(conn, item));
        }

        public Task SaveAllAnlageAsync(IEnumerable<Anlage> items)
        {
            return database.RunInTransactionAsync(conn =>
            {
                foreach (var item in items)
                    saveAnlage(conn, item);
            });
        }

        public async Task deleteAnlage(Anlage item)
        {
            // an Anlage that was never saved is not found by the caller
            if (item == null)
                return;
            await database.ExecuteAsync("DELETE FROM Teilanlage WHERE AnlagenID = ?", item.ID);
            await database.DeleteAsync(item);
        }

        // fills Teilanlagen through its setter, so the Anlage listens to its sub-units, and recomputes
        // the Anlage from them, as a change of its sub-units does
        private async Task loadTeilanlagen(Anlage anlage)
        {
            var list = await database.Table<Teilanlage>().Where(x => x.AnlagenID == anlage.ID).ToListAsync();
            foreach (var t in list)
                t.Anlage = anlage;
            anlage.Teilanlagen = new ObservableCollection<Teilanlage>(list);
            anlage.calcVolumen();
        }

        private static void saveAnlage(SQLiteConnection conn, Anlage item)
        {
            conn.InsertOrReplace(item);
            if (item.Teilanlagen == null)
                return;
            foreach (var t in item.Teilanlagen)
            {
                t.AnlagenID = item.ID;
                conn.InsertOrReplace(t);
            }
        }
        #endregion Anlage

        #region Teilanlage
        public Task<Teilanlage> GetTeilanlageAsync(string id)
        {
            return database.Table<Teilanlage>().Where(x => x.ID == id).FirstOrDefaultAsync();
        }

        public Task<List<Teilanlage>> GetTeilanlagenAsync()
        {
            return database.Table<Teilanlage>().ToListAsync();
        }

        public Task<List<Teilanlage>> GetTeilanlagenAsync(string anlagenId)
        {
            return database.Table<Teilanlage>().Where(x => x.AnlagenID == anlagenId).ToListAsync();
        }

        public async Task<long?> getTeilanlagenCount()
        {
            return await database.Table<Teilanlage>().CountAsync();
        }

        public async Task<string> SaveTeilanlageAsync(Teilanlage item)
        {
            await database.InsertOrReplaceAsync(item);
            return item.ID;
        }
        #endregion Teilanlage
    }
}
