/*
 * The GHS list and the glossary as the program ships them (Data/*.xmd), read through their services.
 */
using welneNia.Const;
using welneNia.Services;
using Xunit;

namespace welneNia.Tests
{
    /// <summary>
    /// Shares the collection because GlobalAppData's paths are static and other tests in it change
    /// them too.
    /// </summary>
    [Collection("welneNia globals")]
    public class DataFileServiceTests
    {
        [Fact]
        public async Task GHSList_LoadsFromShippedFile()
        {
            // The path is set before the service opens the list. The Data files must therefore sit
            // in the test output folder.
            GlobalAppData.GHSPath = Path.Combine(AppContext.BaseDirectory, "Data", "GHSList.xmd");
            var list = await new GHSService().openGHSListAsync();
            Assert.NotEmpty(list);
            // Every entry needs an international name, not just the one checked below.
            Assert.All(list, x => Assert.False(string.IsNullOrEmpty(x.NameInt)));
            // Single fails if CAS 64-17-5 is missing or appears more than once.
            Assert.Equal("Ethanol", list.Single(x => x.CASNo == "64-17-5").NameDe);
        }

        [Fact]
        public async Task Glossary_LoadsFromShippedFile()
        {
            GlobalAppData.GlossaryPath = Path.Combine(AppContext.BaseDirectory, "Data", "Glossary.xmd");
            var list = await new GLossaryService().openGlossaryListAsync();
            Assert.NotEmpty(list);
            Assert.All(list, x => Assert.False(string.IsNullOrEmpty(x.Term_de)));
            Assert.Contains(list, x => x.Term_de == "AwSV");
        }
    }
}
