/*
 * Reads the glossary from the encrypted data file GlobalAppData.GlossaryPath (Data\Glossary.xmd):
 * the file text is decrypted with StringCipher, deserialized from JSON into GlossaryItem entries
 * and returned sorted by Term_de, as WGKService does with the WGK catalogue.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using welneNia.Base;
using welneNia.Const;
using welneNia.Interfaces;
using welneNia.Utils;

namespace welneNia.Services
{
    public class GLossaryService : IGlossaryService
    {
        public GLossaryService()
        {
        }

        // get the complete glossary
        public List<GlossaryItem> openGlossaryList()
        {
            var text = StringCipher.Decrypt(File.ReadAllText(GlobalAppData.GlossaryPath));
            return JsonConvert.DeserializeObject<List<GlossaryItem>>(text).OrderBy(x => x.Term_de).ToList();
        }

        // get the complete glossary asynchronously
        public Task<List<GlossaryItem>> openGlossaryListAsync()
        {
            return Task.Run(() => openGlossaryList());
        }
    }
}
