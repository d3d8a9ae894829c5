/*
 * Reads the GHS substance list from the encrypted data file GlobalAppData.GHSPath
 * (Data\GHSList.xmd): the file text is decrypted with StringCipher, deserialized from JSON into
 * GHSSubstance entries and returned sorted by NameInt, as WGKService does with the WGK catalogue.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using welneNia.Const;
using welneNia.GHS;
using welneNia.Interfaces;
using welneNia.Utils;

namespace welneNia.Services
{
    public class GHSService : IGHSService
    {
        public GHSService()
        {
        }

        // get the complete GHS list
        public List<GHSSubstance> openGHSList()
        {
            var text = StringCipher.Decrypt(File.ReadAllText(GlobalAppData.GHSPath));
            return JsonConvert.DeserializeObject<List<GHSSubstance>>(text).OrderBy(x => x.NameInt).ToList();
        }

        // get the complete GHS list asynchronously
        public Task<List<GHSSubstance>> openGHSListAsync()
        {
            return Task.Run(() => openGHSList());
        }
    }
}
