/*
 * Exercises the configuration framework through small model types declared here. TestElement is a
 * config element with a value, a numbered list of TestTeil, a keyed list and a reference;
 * TestHuelle and TestBaum hold nested objects, reference lists and objects of their own type. The
 * tests build these by hand and run them through XML serialization, deep copy, content comparison,
 * ID substitution, change events with rollback and replay, hashed lists, merging and attachments.
 * Tests that listen on the static ObjectChangeHandler.AllChanges subscribe inside try and
 * unsubscribe in finally, so no handler outlives its test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.telririo.configfwk.datamodel;
using Xunit;

namespace Telririo.Tests.ConfigFwk
{
    // Smallest model on the framework: an element with a value, a numbered list and a reference.
    public class TestTeil : GerConfigObject
    {
        private int wert;
        /// <summary>
        /// The setter passes the property name, the old value and the new value to change. The
        /// rollback test finds the event by the name "Wert", so the string has to match the
        /// property.
        /// </summary>
        public int Wert { get { return wert; } set { var old = wert; wert = value; change("Wert", old, value); } }
    }

    /// <summary>
    /// Names Kennung as the identifying property; the comparison test expects TestKey items to be
    /// matched and shown as Keys[Kennung=…].
    /// </summary>
    [Identifier(new[] { "Kennung" })]
    public class TestKey : GerBasicObject
    {
        public string Kennung { get; set; }
        public int Wert { get; set; }
    }

    public class TestElement : GerConfigElement
    {
        private int wert;
        /// <summary>
        /// Starts non-null so Create and the tests can add to it at once. Swapping the whole list
        /// is reported through change, the same way Wert is.
        /// </summary>
        private GerConfigObjectList<TestTeil> teile = new GerConfigObjectList<TestTeil>();
        private GerConfigElementReference nachbar;

        public int Wert { get { return wert; } set { var old = wert; wert = value; change("Wert", old, value); } }
        public GerConfigObjectList<TestTeil> Teile { get { return teile; } set { var old = teile; teile = value; change("Teile", old, value); } }
        /// <summary>
        /// Keys has no change call, so replacing this list raises no property event.
        /// </summary>
        public GerBasicList<TestKey> Keys { get; set; } = new GerBasicList<TestKey>();
        public GerConfigElementReference Nachbar { get { return nachbar; } set { var old = nachbar; nachbar = value; change("Nachbar", old, value); } }

        /// <summary>
        /// Read and Write only make the free-parameter helpers of the base class callable from the
        /// tests.
        /// </summary>
        public T Read<T>(string key) { return ReadFromFreeParam<T>(key); }
        public void Write<T>(string key, T value) { WriteToFreeParam(key, value); }

        public static TestElement Create(params int[] werte)
        {
            // Wert starts at 1, which the copy and rollback tests expect back. Each part takes Nr
            // and Name from its 1-based position, so Create(5, 6) gives T1 with Wert 5 and T2 with
            // Wert 6.
            var element = new TestElement { Wert = 1 };
            for (int i = 0; i < werte.Length; i++)
                element.Teile.Add(new TestTeil { Nr = i + 1, Name = "T" + (i + 1), Wert = werte[i] });
            return element;
        }
    }

    public class TestEntry : GerHashedListEntry
    {
        private string key;
        /// <summary>
        /// The key is stored as OnSetKey returns it, so the entry's base class sees every key
        /// change.
        /// </summary>
        public string Key { get { return key; } set { key = (string)OnSetKey(value); } }
        public TestTeil Value { get; set; }
    }

    public class TestVerweisEntry : GerHashedListEntry
    {
        private string key;
        public string Key { get { return key; } set { key = (string)OnSetKey(value); } }
        public GerBasicReference Value { get; set; }
    }

    // Holds a nested object, lists, references and an object of its own type.
    public class TestHuelle : GerBasicObject
    {
        public TestTeil Teil { get; set; }
        public GerCoreList<TestTeil> Teile { get; set; } = new GerCoreList<TestTeil>();
        public GerBasicReference Ziel1 { get; set; }
        public GerBasicReference Ziel2 { get; set; }
        public GerBasicReferenceList<GerBasicReference> Ziele { get; set; } = new GerBasicReferenceList<GerBasicReference>();
        public CoreList<int> Zahlen { get; set; } = new CoreList<int>();
        public GerHashedList<TestVerweisEntry> Verweise { get; set; } = new GerHashedList<TestVerweisEntry>();
        /// <summary>
        /// A property of the class's own type; the type collection test expects TestHuelle to be
        /// listed once despite this.
        /// </summary>
        public TestHuelle Kind { get; set; }
    }

    public class TestBaum : GerBasicObject
    {
        /// <summary>
        /// A list of its own type only, so collecting types from TestBaum must find nothing but
        /// TestBaum.
        /// </summary>
        public GerBasicList<TestBaum> Aeste { get; set; } = new GerBasicList<TestBaum>();
    }

    /// <summary>ObjectChangeHandler.AllChanges is static and meant for one thread, so the tests that subscribe to it run in this collection, alone.</summary>
    [CollectionDefinition("ObjectChangeHandler", DisableParallelization = true)]
    public class ObjectChangeHandlerCollection { }

    [Collection("ObjectChangeHandler")]
    public class ConfigFwkTests
    {
        [Fact]
        public void Element_WrittenAndReadAsXml_KeepsListsAndFreeParam()
        {
            var element = TestElement.Create(5, 6);
            element.FreeParam.Add("k", "v");
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(TestElement));
            var writer = new StringWriter();
            serializer.Serialize(writer, element);

            // The XML round trip has to keep the ConfigID, the list values, the lookup by Nr and
            // the free parameter.
            var read = (TestElement)serializer.Deserialize(new StringReader(writer.ToString()));
            Assert.Equal(element.ConfigID, read.ConfigID);
            Assert.Equal(new[] { 5, 6 }, read.Teile.Select(t => t.Wert));
            Assert.Equal("T2", read.Teile.findByNr(2).Name);
            Assert.Equal("v", read.FreeParam.GetValue("k"));
            // After reading, FreeParam still refuses a duplicate key with a plain Exception, so it
            // comes back as a working keyed list.
            Assert.Throws<Exception>(() => read.FreeParam.Add("k", "w"));
        }

        [Fact]
        public void DeepCopy_KeepsValues_AndGivesNestedObjectsNewIdsOnlyWhenAsked()
        {
            var element = TestElement.Create(5, 6);

            // With true the parts get new ConfigIDs, yet each part's parent reference names the
            // copy's ConfigID.
            var copy = (TestElement)element.deepCopy(element.CreateGerConfigElementReference(), true, "user");
            Assert.Equal(1, copy.Wert);
            Assert.Equal(new[] { 5, 6 }, copy.Teile.Select(t => t.Wert));
            Assert.NotEqual(element.Teile[0].ConfigID, copy.Teile[0].ConfigID);
            Assert.Equal(copy.ConfigID, copy.Teile[0].pRef.ID);

            // With false the nested IDs are kept, so the second part's ConfigID matches the
            // original's.
            var sameIds = (TestElement)element.deepCopy(element.CreateGerConfigElementReference(), false, "user");
            Assert.Equal(element.Teile[1].ConfigID, sameIds.Teile[1].ConfigID);
        }

        [Fact]
        public void ChangeEvents_OfListAndProperty_ReplayAndRollBack()
        {
            var element = TestElement.Create(5);
            var events = new List<ObjectChangeEvent>();
            ObjectChangeHandler.AllCoreDataChanges handler = (s, e) =>
            {
                // AllChanges is static and reports every change, including those on the new
                // TestTeil. Only events raised on this element's list or on the element itself are
                // kept.
                if (e.ChangedObject == element.Teile || e.ChangedObject == element) events.Add(e);
            };
            ObjectChangeHandler.AllChanges += handler;
            try
            {
                // Nr 2 is what makes the part show up as [Nr=2] once the add is replayed.
                var neu = new TestTeil { Nr = 2 };
                element.Teile.Add(neu);
                element.Wert = 7;
            }
            finally
            {
                ObjectChangeHandler.AllChanges -= handler;
            }

            var add = events.OfType<ObjectListChangeEvent>().Single(e => e.Action == ListChangeAction.Add);
            var set = events.OfType<ObjectPropertyChangeEvent>().Single(e => e.PropertyName == "Wert");
            // Rolling back both events returns the list to its single part and Wert to the 1 set
            // by Create.
            add.Rollback();
            set.Rollback();
            Assert.Single(element.Teile);
            Assert.Equal(1, element.Wert);

            // ExecuteOn replays each event on the target passed in; the add re-attaches the item,
            // as the last two checks show.
            add.ExecuteOn(element.Teile);
            set.ExecuteOn(element);
            Assert.Equal(2, element.Teile[1].Nr);
            Assert.Equal(7, element.Wert);
            // The item knows its place again: the list, found by its Nr.
            Assert.Same(element.Teile, element.Teile[1].DirectParent);
            Assert.Equal("[Nr=2]", element.Teile[1].Transition.ToString());
        }

        [Fact]
        public void CompareElements_FindsTheChangedValue_AtItsPath()
        {
            var left = TestElement.Create(5, 6);
            // The copy keeps the part IDs, so left and right differ only where the test changes
            // them.
            var right = (TestElement)left.deepCopy(left.CreateGerConfigElementReference(), false, "user");
            // Moved to the other end of the list: items are matched by Nr, not by position.
            var moved = right.Teile[0];
            right.Teile.Remove(moved);
            right.Teile.Add(moved);
            Assert.Empty(left.compareContent(right));

            // One value change in the part with Nr 2: Wert goes from 6 to 9.
            right.Teile.findByNr(2).Wert = 9;
            // Objects with identifier properties are matched by them.
            left.Keys.Add(new TestKey { Kennung = "a", Wert = 1 });
            left.Keys.Add(new TestKey { Kennung = "b", Wert = 2 });
            right.Keys.Add(new TestKey { Kennung = "b", Wert = 3 });
            right.Keys.Add(new TestKey { Kennung = "a", Wert = 1 });
            // Key a is equal on both sides, while key b has Wert 2 against 3. With the part change
            // that makes exactly two differences, one per list.
            var result = left.compareContent(right);

            // The paths are sorted before comparing, so the order compareContent returns them in
            // does not matter.
            Assert.Equal(new[] { "TestElement - Keys[Kennung=b] - Wert", "TestElement - Teile[Nr=2] - Wert" }, result.Select(r => r.Path).OrderBy(p => p));
            Assert.All(result, r => Assert.Equal(ComparisonResultType.ObjectValuesNotEqual, r.ResultType));
        }

        [Fact]
        public void SubstConfigIDs_GivesElementsNewIds_AndMovesTheReferences()
        {
            var nachbar = TestElement.Create();
            var element = TestElement.Create(5);
            element.Nachbar = nachbar.CreateGerConfigElementReference();
            // Sets both kinds of reference: one across elements (Nachbar) and one from a part back
            // to its element (pRef). Both must follow the new IDs.
            element.Teile[0].pRef = element.CreateGerConfigElementReference();
            string alt = nachbar.ConfigID;

            // The returned table has one entry per element passed in, two here.
            var table = ModelInspector.substConfigIDs(new List<GerConfigElement> { element, nachbar });

            Assert.Equal(2, table.Count);
            Assert.NotEqual(alt, nachbar.ConfigID);
            Assert.Equal(nachbar.ConfigID, element.Nachbar.ID);
            Assert.Equal(element.ConfigID, element.Teile[0].pRef.ID);
        }

        [Fact]
        public void RangeCheck_AddsOneResultWithTheTranslatedTextAndRange()
        {
            var checks = new CheckList();
            var teil = new TestTeil();
            // The same range check is added twice, yet the list ends up with a single result.
            for (int i = 0; i < 2; i++)
                checks.addResultOfRangeCheck(CheckUseCase.Local_SW, CheckSeverity.ERROR, teil, "Wert", null, "120", CheckFieldType.Numeric, new List<string> { "0", "100", "5" });

            var result = Assert.Single(checks);
            // The range list holds minimum, maximum and step: "0", "100", "5" is shown as
            // 0...100,d=5.
            Assert.Equal("0...100,d=5", result.ValidRangeForGui);
            Assert.StartsWith("Parameterwert in der Datenbasis", result.Text);
            Assert.True(checks.contains(CheckSeverity.ERROR));
        }

        [Fact]
        public void Attachment_SavedAndLoadedCompressed_GivesBackTheBytes()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            try
            {
                // 1000 identical bytes compress well, so the stored AttachmentData must come out
                // shorter than the input.
                byte[] content = Enumerable.Repeat((byte)'a', 1000).ToArray();
                string source = Path.Combine(dir, "in.txt"), target = Path.Combine(dir, "out.txt");
                File.WriteAllBytes(source, content);

                var attachment = new GerAttachment();
                // The last argument asks for compression; xUnit shows the error text as the
                // message if Load returns false.
                Assert.True(attachment.Load(source, out string error, true), error);
                Assert.True(attachment.AttachmentData.Length < content.Length);
                Assert.Equal("in.txt", attachment.Filename);
                Assert.True(attachment.Save(target, out error, true), error);
                Assert.Equal(content, File.ReadAllBytes(target));

                // A missing file gives false and an error message with the full path in quotes.
                Assert.False(attachment.Load(Path.Combine(dir, "missing"), out error, true));
                Assert.Equal("File \"" + Path.Combine(dir, "missing") + "\" not found.", error);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Attachment_DeserializedTwice_KeepsItsCompressedContent()
        {
            var xml = new MemoryStream();
            new System.Xml.Serialization.XmlSerializer(typeof(List<int>)).Serialize(xml, new List<int> { 1, 2 });
            var gzip = new MemoryStream();
            using (var zip = new System.IO.Compression.GZipStream(gzip, System.IO.Compression.CompressionMode.Compress))
                zip.Write(xml.ToArray(), 0, (int)xml.Length);
            var attachment = new GerAttachment();
            // Loads bytes that are gzip-compressed XML of a List<int>, the form
            // DeserializeContentAs reads back.
            Assert.True(attachment.Load(gzip.ToArray()));

            Assert.Equal(new List<int> { 1, 2 }, attachment.DeserializeContentAs<List<int>>());
            // The second read checks that deserializing leaves the stored content usable. The
            // final check then compares AttachmentData byte for byte with the gzip input.
            Assert.Equal(new List<int> { 1, 2 }, attachment.DeserializeContentAs<List<int>>());
            Assert.Equal(gzip.ToArray(), attachment.AttachmentData);
        }

        [Fact]
        public void FreeParam_WrittenAndReadBack_AsXml()
        {
            var element = new TestElement();
            element.Write("Liste", new List<int> { 1, 2 });
            // Writing the same key again replaces the value, so FreeParam holds one entry carrying
            // the last list.
            element.Write("Liste", new List<int> { 3 });

            Assert.Single(element.FreeParam);
            Assert.Equal(new List<int> { 3 }, element.Read<List<int>>("Liste"));
            // A key that was never written gives null, not an exception.
            Assert.Null(element.Read<List<int>>("fehlt"));
        }

        [Fact]
        public void HashedList_AddSetValueRemoveByKey_AndReplaysTheUpdate()
        {
            var list = new GerHashedList<GerHashedListEntryOfStringString>();
            // Counts HashListChanged notifications; six are expected in total. They come from two
            // adds, SetValue "3", SetValue "old", the replayed update and the Remove that returns
            // true.
            int changes = 0;
            ((IHashListChanged)list).HashListChanged += () => changes++;
            var events = new List<ObjectListChangeEvent>();
            ObjectChangeHandler.AllCoreDataChanges handler = (s, e) => { if (e.ChangedObject == list) events.Add((ObjectListChangeEvent)e); };
            ObjectChangeHandler.AllChanges += handler;
            try
            {
                list.Add("a", "1");
                list.Add("b", "2");
                list.SetValue("a", "3");
            }
            finally
            {
                ObjectChangeHandler.AllChanges -= handler;
            }

            Assert.Equal("3", list.GetValue("a"));
            // Keys keep insertion order.
            Assert.Equal(new object[] { "a", "b" }, list.Keys.Cast<object>());
            Assert.Throws<Exception>(() => list.Add("b", "x"));
            // A duplicate key is refused both by Add and when an existing entry's Key is changed
            // to it.
            Assert.Throws<Exception>(() => list[0].Key = "b");

            var update = events.Single(e => e.Action == ListChangeAction.UpdateHashEntry);
            list.SetValue("a", "old");
            // The update recorded for SetValue("a", "3") is replayed after the value was set to
            // "old", and brings "3" back.
            update.ExecuteOn(list);
            Assert.Equal("3", list.GetValue("a"));

            Assert.True(list.Remove("a"));
            Assert.False(list.Remove("a"));
            Assert.False(list.ContainsKey("a"));
            // Once "a" is removed, "b" moves up to index 0.
            Assert.Equal(0, list.IndexOfKey("b"));
            Assert.Equal(6, changes);

            // A model object set as value is attached to the list under its key.
            var teile = new GerHashedList<TestEntry>();
            var teil = new TestTeil();
            // The entry starts with a null value; the model object is set afterwards through
            // SetValue.
            teile.Add("k", null);
            teile.SetValue("k", teil);
            Assert.Same(teile, teil.DirectParent);
            // In a hashed list the transition is the key in brackets, [k]; in a numbered list it
            // is [Nr=…].
            Assert.Equal("[k]", teil.Transition.ToString());
        }

        [Fact]
        public void TypeResolver_MapsNamesAndTypes()
        {
            Assert.Equal(typeof(GerConfigObject), TypeResolver.getTypeFromName("GerConfigObject"));
            // The namespace part of the name is ignored when the class name matches.
            Assert.Equal(typeof(GerConfigObject), TypeResolver.getTypeFromName("any.namespace.GerConfigObject"));
            Assert.Equal("com.telririo.configfwk.datamodel.GerConfigObject", TypeResolver.getNameFromType(typeof(GerConfigObject)));
            // An unknown name throws a plain Exception rather than returning null.
            Assert.Throws<Exception>(() => TypeResolver.getTypeFromName("NoSuchType"));
        }

        [Fact]
        public void NlsTranslate_FindsTheFrameworkTexts()
        {
            Assert.Equal("GER-O", GerCoreObject.NlsTranslate("Prefix_GerConfigObject"));
            // The second overload looks up the display text of an enum value.
            Assert.Equal("Deploy-fähig", GerCoreObject.NlsTranslate(typeof(ItsWorkflowState), ItsWorkflowState.BESTAND_4));
        }

        [Fact]
        public void Merge_CancelsOneAddPerRemoval_AndKeepsANetRemoval()
        {
            // The list and all three items are marked IsCachedInWorkspace before any change is
            // recorded.
            var list = new GerCoreList<TestTeil> { IsCachedInWorkspace = true };
            var alt = new TestTeil { IsCachedInWorkspace = true };
            var neu = new TestTeil { IsCachedInWorkspace = true };
            var zweimal = new TestTeil { IsCachedInWorkspace = true };
            list.Add(alt);
            var events = new List<ObjectChangeEvent>();
            ObjectChangeHandler.AllCoreDataChanges handler = (s, e) => { if (e.ChangedObject == list || e.ChangedObject == neu) events.Add(e); };
            ObjectChangeHandler.AllChanges += handler;
            try
            {
                // Removed, added again and removed: the first removal stays.
                list.Remove(alt);
                list.Add(alt);
                list.Remove(alt);
                // Added, changed and removed: nothing stays.
                list.Add(neu);
                neu.Wert = 5;
                list.Remove(neu);
                // Added twice and removed once: one add stays.
                list.Add(zweimal);
                list.Add(zweimal);
                list.Remove(zweimal);
            }
            finally
            {
                ObjectChangeHandler.AllChanges -= handler;
            }

            // Merge reduces the recorded events to their net effect. What remains is the first
            // Remove of alt and one Add of zweimal, in that order. The events for neu, including
            // its Wert change, cancel out.
            var merged = events.Merge();
            Assert.Equal(new[] { "Remove", "Add" }, merged.Select(e => ((ObjectListChangeEvent)e).Action.ToString()));
            Assert.Equal(new object[] { alt, zweimal }, merged.Select(e => Assert.Single(((ObjectListChangeEvent)e).ChangedItems.Cast<object>())));
        }

        [Fact]
        public void CopyInto_WithNewIds_KeepsReferencesOnTheCopiedObjects_AndCutsALongerValueList()
        {
            var teil = new TestTeil();
            var imListe = new TestTeil();
            // Ziel1 points at the nested object and Ziel2 at an object in the list, so both kinds
            // of target have to be redirected to the copies.
            var quelle = new TestHuelle { Teil = teil, Ziel1 = new GerBasicReference { ID = teil.ConfigID }, Ziel2 = new GerBasicReference { ID = imListe.ConfigID } };
            quelle.Teile.Add(imListe);
            quelle.Zahlen.Add(1);
            quelle.Zahlen.Add(2);
            var ziel = new TestHuelle();
            ziel.Zahlen.Add(1);
            ziel.Zahlen.Add(2);
            // The target starts with three numbers against two in the source.
            ziel.Zahlen.Add(1);

            quelle.copyInto(ziel, typeof(TestHuelle), true, null, "user");

            Assert.NotEqual(teil.ConfigID, ziel.Teil.ConfigID);
            // With new IDs, each reference in the target names the ID of the copied object, not of
            // the source object.
            Assert.Equal(ziel.Teil.ConfigID, ziel.Ziel1.ID);
            Assert.Equal(ziel.Teile[0].ConfigID, ziel.Ziel2.ID);
            // The target's third number is removed, so its list ends up equal to the source's 1,
            // 2.
            Assert.Equal(new[] { 1, 2 }, ziel.Zahlen);
        }

        [Fact]
        public void InvalidReferences_AreReported_InNestedObjectsAndTwiceInOneList()
        {
            // Empty GerBasicReference values count as invalid. Only two keys are expected: the
            // nested object's Ziel1 gives .Ziel1, and both empty references in Ziele share .Ziele.
            var huelle = new TestHuelle { Kind = new TestHuelle { Ziel1 = new GerBasicReference() } };
            huelle.Ziele.Add(new GerBasicReference());
            huelle.Ziele.Add(new GerBasicReference());

            // Without a model path the keys start with the property name.
            Assert.Equal(new[] { ".Ziel1", ".Ziele" }, huelle.InvalidReferences.Keys.OrderBy(k => k));
        }

        [Fact]
        public void ReferenceByRef_SetForAHashedListValue_ReplacesIt()
        {
            var huelle = new TestHuelle();
            var alt = new GerBasicReference { ID = "a" };
            huelle.Verweise.Add("k", alt);
            var neu = new GerBasicReference { ID = "b" };

            // The old reference alt is located as a value in Verweise; setting ActualValue puts
            // neu in its place under key "k".
            new ReferenceByRef(huelle, typeof(TestHuelle).GetProperty("Verweise"), alt).ActualValue = neu;

            Assert.Same(neu, huelle.Verweise.GetValue("k"));
        }

        [Fact]
        public void ObjectTypes_OfTypesHoldingTheirOwnType_AreCollected()
        {
            var types = new List<Type>();
            // TestHuelle refers to itself through Kind and holds TestTeil; each type must appear
            // once.
            ModelInspector.getObjectTypesFromElementType(types, typeof(TestHuelle), false);
            Assert.Equal(new[] { typeof(TestHuelle), typeof(TestTeil) }, types.OrderBy(t => t.Name));

            types.Clear();
            ModelInspector.getObjectTypesFromElementType(types, typeof(TestBaum), false);
            Assert.Equal(new[] { typeof(TestBaum) }, types);
        }

        [Fact]
        public void MoveRange_OfItemsBeforeTheTarget_PutsThemJustBeforeIt()
        {
            var element = TestElement.Create(1, 2, 3, 4, 5);
            // Target index 3 with source indexes 0 and 1: the two items end up just before the
            // item that was at index 3 (Wert 4), giving 3, 1, 2, 4, 5.
            element.Teile.MoveRange(3, new[] { 0, 1 });

            Assert.Equal(new[] { 3, 1, 2, 4, 5 }, element.Teile.Select(t => t.Wert));
        }

        [Fact]
        public void TypeResolver_ResolvesARenamedVersionNameAgain()
        {
            var type = TypeResolver.getTypeFromName("KnotenAnschlussBefa1517Version");
            // A second lookup of the same name gives the very same Type.
            Assert.Same(type, TypeResolver.getTypeFromName("KnotenAnschlussBefa1517Version"));
        }
    }
}
