/*
 * A company's address block with its country name in the requested language.
 */
using welneNia.Base;
using Xunit;

namespace welneNia.Tests
{
    [Collection("welneNia globals")]
    public class CompanyTests
    {
        [Theory]
        [InlineData("de", "Österreich")]
        [InlineData("en", "Austria")]
        [InlineData("fr", "Autriche")]
        public void AddressBlock_EndsWithCountryNameInLanguage(string lang, string country)
        {
            // Lines are joined with Environment.NewLine, and zip and city share one line separated
            // by a space. The country line depends on lang.
            var c = new Company { CompanyName = "Muster GmbH", Address = "Hauptstr. 1", Zip = "1010", City = "Wien", Country = new Country("at") };
            string nl = Environment.NewLine;
            Assert.Equal("Muster GmbH" + nl + "Hauptstr. 1" + nl + "1010 Wien" + nl + country, c.buildCompanyNameComplete(lang));
        }

        [Fact]
        public void AddressBlock_WithoutCompanyName_HasNoCountryLine()
        {
            var c = new Company { Address = "Hauptstr. 1", Zip = "1010", City = "Wien" };
            // This block uses a literal "\line" separator, not Environment.NewLine. Without a
            // company name or country it has only two lines.
            Assert.Equal(@"Hauptstr. 1\line 1010 Wien", c.buildAdressOI("de"));
        }
    }
}
