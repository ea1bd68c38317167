/*
 * Builds a minimal component lexicon of one controller family, one versioned component and one VA
 * component, and writes it with the XML serializer. It then loads that file through
 * KomponentenLexikon.Init, saves it again with SaveXml and loads the saved copy. The checks
 * confirm that the static lexicon state still resolves its cross-references to shared instances
 * after this round trip.
 */
using System;
using System.IO;
using com.telririo.datamodel.ger.lexikon;
using Telririo.Base.Serializer;
using Xunit;

namespace Telririo.Tests.DataModel
{
    public class KomponentenLexikonTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "lex_" + Guid.NewGuid().ToString("N"));

        public KomponentenLexikonTests()
        {
            // The folder is created here and deleted recursively in Dispose, so each test instance
            // works in its own directory.
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void Lexikon_LoadedSavedAndLoadedAgain_ResolvesItsReferences()
        {
            // The last argument, 4, is the family number that the newest-version lookup below
            // queries.
            var fam = new SteuergeraeteFamilie(1, Guid.NewGuid(), "C10", "Hersteller", 4);
            var versKomp = new SteuergeraeteVersionierteKomponente(fam, SteuergeraeteKomponente.StgKomponenteType_VA_1_2, "SL", 1, 52, Guid.NewGuid().ToString());
            // Its 52 and "SL" match the versioned component, and the lookup by family 4 and 52
            // relies on these values.
            var va = new VAKomponente(fam, versKomp, 52, "SL", 1, 105, 7, 3, 1, "sl.wtt", Guid.NewGuid().ToString(), Guid.NewGuid().ToString());
            // The compatible family is recorded by the family's Id as a string.
            va.CompatibleControllerFamilyIdList.Add(fam.Id.ToString());
            var data = new ComponentPersitObj { LexikonVersion = "Office:5.0.0.1", ServerVersion = "Office:5.0.0.1" };
            data.StgFamilieList.Add(fam);
            data.StgVersKomponenteList.Add(versKomp);
            data.AddComponent(va);
            string file = Path.Combine(_dir, "KompLexikon.cfg");
            SerializerFactory.GetXmlSerializer().Write(data, typeof(ComponentPersitObj), file);

            // Init replaces the static lexicon state, so the second Init reads only the saved
            // copy.
            KomponentenLexikon.Init(file);
            string saved = Path.Combine(_dir, "saved.cfg");
            KomponentenLexikon.SaveXml(saved);
            KomponentenLexikon.Init(saved);

            Assert.Equal("Office:5.0.0.1", KomponentenLexikon.LexikonVersion);
            SteuergeraeteKomponente found = KomponentenLexikon.FindStgKomponente(va.Id);
            Assert.Equal("SL", found.VersionedKomponent.Name);
            Assert.Equal(200, found.MinSystemClock_ms);
            // The newest-version lookup by family 4, 52 and type must return the same instance as
            // the lookup by Id.
            Assert.Same(found, KomponentenLexikon.FindStgKomponenteWithNewestVersion(4, 52, SteuergeraeteKomponente.StgKomponenteType_VA_1_2));
            // The component's family reference must point to the very object the lexicon holds,
            // not to a deserialized copy of it.
            Assert.Same(KomponentenLexikon.FindStgFamilie(fam.Id), found.VersionedKomponent.Familie);
        }
    }
}
