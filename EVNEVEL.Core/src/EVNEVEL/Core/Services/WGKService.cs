/*
 * Reads the encrypted catalogue file, decrypts it with StringCipher, deserializes the JSON into
 * WGKModel entries and returns them sorted by Term; saveWGKList performs the reverse so its output
 * can be read back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.IO;

using EVNEVELGlobal.WGKModel;
using EVNEVEL.Core.Interfaces;

using Newtonsoft.Json;

using welneNia.Utils;
using EVNEVEL.Core.Const;

namespace EVNEVEL.Core.Services
{
    public class WGKService : IWGKService
    {
        public WGKService()
        {
        }
        // get the complete list of WGK
        public List<WGKModel> openWGKList()
        {
            var text = File.ReadAllText(GlobalAppData.WGKPath);
            if (text is not null)
            {
                text = StringCipher.Decrypt(text);
                var dbdata = JsonConvert.DeserializeObject<List<WGKModel>>(text);
                // Sorting here is what gives the view's lists their alphabetical order; it uses
                // the default culture-aware string comparison.
                return dbdata.OrderBy(x => x.Term).ToList();
            }
            else
            {
                return null;
            }

        }

        // get the complete list of WGK asynchronously
        public Task<List<WGKModel>> openWGKListAsync()
        {
            // Wraps the synchronous read in Task.Run so file access and decryption stay off the
            // calling thread.
            return Task.Run(() =>
            {
                return openWGKList();
            });
        }

        // save the WGK table
        public void saveWGKList(List<WGKModel> list, string dbLocation)
        {
            string jsonstring = JsonConvert.SerializeObject(list);
            jsonstring = StringCipher.Encrypt(jsonstring);
            File.WriteAllText(dbLocation, jsonstring);
        }
    }
}
