/*
 * Plant register: an Anlage's WGK and Stufe from its Teilanlagen, and the entities stored in a
 * SQLite file with sqlite-net.
 */
using System.Collections.ObjectModel;
using EVNEVELGlobal.AnlagenDoku;
using EVNEVELGlobal.Enums;
using SQLite;
using Xunit;

namespace EVNEVELGlobal.Tests
{
    public class AnlagenDokuTests
    {
        [Fact]
        public void Anlage_StufeFromTeilanlagen()
        {
            // With CalcFromTeilanalgen true, the test expects Volumen, Wgk and Stufe to be derived
            // from the Teilanlagen rather than set directly.
            var a = new Anlage { CalcFromTeilanalgen = true, Teilanlagen = new ObservableCollection<Teilanlage>() };
            a.Teilanlagen.Add(new Teilanlage { Volumen = 2, Wgk = WGK.WGK1 });
            a.Teilanlagen.Add(new Teilanlage { Volumen = 3, Wgk = WGK.WGK3 });
            // 2 + 3 = 5, and the WGK 3 part is 3 of 5, i.e. 60 %.
            Assert.Equal(5, a.Volumen);
            Assert.Equal(WGK.WGK3, a.Wgk);
            Assert.Equal(Stufe.StufeC, a.Stufe);

            // Changing an already added Teilanlage must trigger a recalculation of the Anlage.
            // Afterwards WGK 1 holds 2 of 5 and nwg holds 3 of 5.
            a.Teilanlagen[1].Wgk = WGK.nwg; // 40 % WGK 1
            Assert.Equal(WGK.WGK1, a.Wgk);
            Assert.Equal(Stufe.StufeA, a.Stufe);
        }

        [Fact]
        public void Anlage_Copy_DoesNotNotifyOriginalsListeners()
        {
            var a = new Anlage { Bezeichnung = "Tanklager" };
            var heard = new List<string>();
            // Collects every property name raised on the original, so any notification caused
            // through the copy would show up here.
            a.PropertyChanged += (s, e) => heard.Add(e.PropertyName);
            a.DeepCopy().Bezeichnung = "Tanklager (Kopie)";
            Assert.Empty(heard);
        }

        [Fact]
        public void Entities_WrittenAndReadBack_InSQLiteFile()
        {
            // A unique file name in the temp folder. The finally block deletes it even when an
            // assertion fails.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            try
            {
                var db = new SQLiteConnection(file);
                db.CreateTable<Standort>();
                db.CreateTable<Anlage>();
                db.CreateTable<Teilanlage>();
                var s = new Standort { StandortName = "Werk 1" };
                // s.ID and a.ID are read before any Insert, so the test relies on both objects
                // carrying their ID from construction.
                var a = new Anlage { StandortID = s.ID, Bezeichnung = "Tanklager", Wgk = WGK.WGK2, Volumen = 50, Lage = Lage.ui };
                var t = new Teilanlage { AnlagenID = a.ID, Bezeichnung = "Tank 1", Volumen = 20, Wgk = WGK.WGK2 };
                db.Insert(s);
                db.Insert(a);
                db.Insert(t);
                db.Close();

                // Reopening the file after Close makes the assertions read what was stored, not
                // what is cached in the connection.
                db = new SQLiteConnection(file);
                // The Teilanlagen collection must not have become a column of the Anlage table.
                Assert.DoesNotContain(db.GetTableInfo("Anlage"), c => c.Name == "Teilanlagen");
                Assert.Equal("Werk 1", db.Get<Standort>(s.ID).StandortName);
                var a2 = db.Table<Anlage>().Single(x => x.StandortID == s.ID);
                // Stufe is never assigned here, yet StufeC is expected back, derived from WGK 2
                // and a volume of 50.
                Assert.Equal(("Tanklager", WGK.WGK2, Stufe.StufeC, Lage.ui), (a2.Bezeichnung, a2.Wgk, a2.Stufe, a2.Lage));
                var t2 = db.Table<Teilanlage>().Single(x => x.AnlagenID == a.ID);
                // 20.0 gives the expected tuple a double element, so both tuples have the same
                // element types.
                Assert.Equal(("Tank 1", 20.0, Stufe.StufeC), (t2.Bezeichnung, t2.Volumen, t2.Stufe));
                db.Close();
            }
            finally { File.Delete(file); }
        }
    }
}
