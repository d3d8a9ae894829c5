/*
 * WGK of a mixture (GemischProject) and of a single substance from its R or H points
 * (SingleMedium), and a saved substance project read back.
 */
using EVNEVELGlobal.Enums;
using EVNEVELGlobal.Model;
using Newtonsoft.Json;
using Xunit;

namespace EVNEVELGlobal.Tests
{
    public class SubstanceTests
    {
        // components: "class:amount" or "class:amount:M-factor"
        [Theory]
        [InlineData("1:97 3:3", WGK.WGK3)]
        [InlineData("0:997 3:3:5", WGK.WGK2)]
        [InlineData("0:95 2:5", WGK.WGK2)]
        [InlineData("0:96 2:4", WGK.WGK1)]
        [InlineData("0:98 1:2", WGK.nwg)]
        [InlineData("0:9970 3:15 3:15", WGK.WGK2)]                     // two WGK 3 parts of 0.15 %
        public void Gemisch_WGK(string stoffe, WGK expected)
        {
            // Each addStoff call changes the mixture, so TheWGK is read only after all parts are
            // added.
            var p = new GemischProject();
            // Parts are separated by single spaces. double.Parse uses the current culture, which
            // does not matter here because every amount is a whole number.
            foreach (var s in stoffe.Split(' '))
            {
                var v = s.Split(':');
                // Without a third field the M-factor is 1. "0:997 3:3:5" gives 997 of class 0 and
                // 3 of class 3 with M-factor 5.
                p.addStoff(new GemischStoff { TheWGK = int.Parse(v[0]), Menge = double.Parse(v[1]), MFaktor = v.Length > 2 ? double.Parse(v[2]) : 1 });
            }
            // The rows bracket a border. A 5 % WGK 2 part still gives WGK 2, while 4 % gives WGK
            // 1.
            Assert.Equal(expected, p.TheWGK);
        }

        [Fact]
        public void SingleMedium_WGKFromHAndRPoints()
        {
            var m = new SingleMedium();
            // fillTheLists must run before the lists are searched, because First throws
            // InvalidOperationException on an empty list.
            m.fillTheLists();
            m.HList.First(h => h.HStatementName == "H400").Selected = true;
            m.HList.First(h => h.HStatementName == "H410").Selected = true;
            Assert.Equal(8, m.EVNEVELFromH); // H400 gives way to H410
            // Eight points from the H-phrases are expected to give WGK 2. Adding H413 raises the
            // result to 3.
            Assert.Equal(2, m.WGK);
            m.HList.First(h => h.HStatementName == "H413").Selected = true;
            Assert.Equal(3, m.WGK);

            // Switching to R-phrases is expected to make the single R tick decide the result,
            // giving WGK 1 even though H ticks remain.
            m.UseR = true;
            m.RList.First(r => r.RPhraseName == "52/53").Selected = true;
            Assert.Equal(1, m.WGK);
        }

        // of two ticked entries that list each other, one counts
        [Fact]
        public void SingleMedium_EntriesListingEachOther_CountOnce()
        {
            var m = new SingleMedium();
            m.fillTheLists();
            m.HList.First(h => h.HStatementName == "H341").Selected = true;
            m.HList.First(h => h.HStatementName == "H351").Selected = true;
            // H341 and H351 together count as 2 points, and R 40 and 68 together likewise give 2.
            Assert.Equal(2, m.EVNEVELFromH);
            m.UseR = true;
            m.RList.First(r => r.RPhraseName == "40").Selected = true;
            m.RList.First(r => r.RPhraseName == "68").Selected = true;
            Assert.Equal(2, m.EVNEVELFromR);
        }

        [Fact]
        public void SingleMedium_RTickedInHMode_CountsAfterSwitchToR()
        {
            var m = new SingleMedium();
            m.fillTheLists();
            // The R tick is made while UseR is still false. It must be kept and counted once the
            // mode switches.
            m.RList.First(r => r.RPhraseName == "52/53").Selected = true;
            m.UseR = true;
            Assert.Equal(1, m.WGK);
        }

        // the page shows the points (EVNEVELFromH/R) next to the WGK
        [Fact]
        public void SingleMedium_TickedEntry_AnnouncesItsPoints()
        {
            var m = new SingleMedium();
            m.fillTheLists();
            var changed = new List<string>();
            // Records every raised property name, so the test can check that the point totals are
            // announced, not only the WGK.
            m.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            m.HList.First(h => h.HStatementName == "H410").Selected = true;
            Assert.Contains("EVNEVELFromH", changed);
            m.UseR = true;
            m.RList.First(r => r.RPhraseName == "52/53").Selected = true;
            Assert.Contains("EVNEVELFromR", changed);
        }

        [Fact]
        public void MediumProject_SavedAndLoaded_KeepsItsCatalogues()
        {
            var p = new MediumProject();
            p.fillTheLists();
            // A JSON round trip with Newtonsoft. Exact catalogue counts afterwards catch a load
            // that appends to or loses entries.
            var loaded = JsonConvert.DeserializeObject<MediumProject>(JsonConvert.SerializeObject(p));
            Assert.Equal(66, loaded.Medium.RList.Count);
            Assert.Equal(25, loaded.Medium.HList.Count);
        }
    }
}
