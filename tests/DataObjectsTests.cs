/*
 * Round-trips the data-object layer through its public calls and checks what comes back. It covers
 * file packages, bound and keyed collections with sorting and filtering, field buffers and patch
 * buffers, settings files and paged streams, dictionary-driven UI metadata, weak property-changed
 * handlers, sync records and requests, and the shared DataClient session state. Most tests write
 * into a fresh temp folder from NewDir and read the result back through a second instance. Field
 * definitions are placed in the DO_Singleton registries before any lookup by id or table name, so
 * each test registers what it reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using SOLRITRA.DataObjects;
using SOLRITRA.SimpleLib;
using SyncAPIClientV2;
using Xunit;

namespace RMS.Tests
{
    // Job 7's SyncRequestInfo starts 006's client, whose settings probe the stand-ins at first use.
    [Collection("RMSServer")]
    public class DataObjectsTests
    {
        public class Row
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public double Amount { get; set; }
        }

        // A record whose "note" field (id 9201, Local) lives in its own field buffer.
        public class NoteRecord : SyncObject
        {
            /// <summary>
            /// Initialised before the first NoteRecord constructor runs, so the definition is
            /// already registered when the constructor indexes by its id.
            /// </summary>
            public static readonly BasicFieldDef Note = Register();

            /// <summary>
            /// Adding the definition to BasicFieldDefByID lets GetValue and the int indexer resolve
            /// field 9201 on any SyncObject. Assigning by key overwrites rather than throws when
            /// the id is already present.
            /// </summary>
            static BasicFieldDef Register()
            {
                var bfd = new BasicFieldDef(new FieldName("note"), DataTypeRMS.STRING, (FieldID)9201) { FieldKind = FieldKindRMS.Local };
                DO_Singleton.Instance.BasicFieldDefByID[bfd.FieldID] = bfd;
                return bfd;
            }

            /// <summary>
            /// Stores the value under the field's numeric id, the same key the sort option at 309
            /// and the indexer at 313 read through.
            /// </summary>
            public NoteRecord(string note) { this[Note.FieldID.ToInt()] = note; }
        }

        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so every call yields a new folder
        /// name under the temp path. The folder is created before it is returned, so callers can
        /// write into it at once.
        /// </summary>
        static string NewDir()
        {
            string d = Path.Combine(Path.GetTempPath(), "do_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        /// <summary>
        /// Walks the collection with foreach so the type's own enumerator is used rather than
        /// GetList. This is also what lets 107 check that finished enumerations leave no active
        /// enumerator behind.
        /// </summary>
        static List<T> Enumerate<T>(IEnumerable<T> items)
        {
            var list = new List<T>();
            foreach (T item in items)
                list.Add(item);
            return list;
        }

        // Job 1: file packages.
        [Fact]
        public void FilePackage_MakeOfFolder_ExtractsBack_AndConfigMakesPackage()
        {
            string src = NewDir(), work = NewDir();
            File.WriteAllText(Path.Combine(src, "a.txt"), "alpha");
            File.WriteAllBytes(Path.Combine(src, "b.dll"), Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray());
            var fp = new FilePackage();
            // The wildcard takes both files in src and places them under the package folder "bin",
            // which is where 69 and 72 look for them.
            fp.AddFileToPackage(Path.Combine(src, "*.*"), "\\bin\\");
            string pkg = Path.Combine(work, "p.pkg");
            Assert.True(fp.Make(pkg));

            string outDir = Path.Combine(work, "out");
            Assert.True(new FilePackage().Extract(pkg, outDir));
            Assert.Equal("alpha", File.ReadAllText(Path.Combine(outDir, "bin", "a.txt")));
            string full = Path.Combine(work, "3.0.0.7");
            Assert.True(new FilePackage().ExtractFullFolder(pkg, full));
            // Comparing all 5000 bytes, whose values cycle through 0–255, checks that binary
            // content survives packing and full-folder extraction unchanged.
            Assert.Equal(File.ReadAllBytes(Path.Combine(src, "b.dll")), File.ReadAllBytes(Path.Combine(full, "bin", "b.dll")));

            // A key set by InitFilePackage seals what Make writes.
            var sealedPackage = new FilePackage();
            sealedPackage.InitFilePackage(pkg, true, KeyRMS.NewKeyRMS());
            sealedPackage.AddFileToPackage(Path.Combine(src, "a.txt"), "\\key\\");
            Assert.True(sealedPackage.Make(pkg));
            // A fresh FilePackage has no key, so it cannot open the sealed package and Extract
            // returns false.
            Assert.False(new FilePackage().Extract(pkg, Path.Combine(work, "nokey")));
            Assert.True(sealedPackage.Extract(pkg, Path.Combine(work, "key")));
            // The path joins the extraction folder "key" with the package folder "\key\", giving
            // key/key/a.txt.
            Assert.Equal("alpha", File.ReadAllText(Path.Combine(work, "key", "key", "a.txt")));

            var config = new FilePackageConfig { OutputDir = "dist", OutputBaseFilename = "setup.pkg" };
            config.AddFile("a.txt", "\\docs\\");
            Directory.CreateDirectory(Path.Combine(src, "dist"));
            FilePackageConfig.Serialize(Path.Combine(src, "pack.xml"), config);
            // The config's OutputDir "dist" resolves against the folder holding pack.xml. That is
            // why dist is created inside src and the package is read from src/dist at 88.
            Assert.True(new FilePackage().MakeWithPackageConfig(Path.Combine(src, "pack.xml")));
            Assert.True(new FilePackage().Extract(Path.Combine(src, "dist", "setup.pkg"), Path.Combine(work, "cfg")));
            Assert.Equal("alpha", File.ReadAllText(Path.Combine(work, "cfg", "docs", "a.txt")));
        }

        // Job 2: bound collections, keyed list, comparers and sort options.
        [Fact]
        public void BoundEnumerable_AddsFindsSortsAndEnumerates()
        {
            var keyed = new BoundEnumerable<int, Row>("Id");
            foreach (var r in new[] { new Row { Id = 3, Name = "c" }, new Row { Id = 1, Name = "b" }, new Row { Id = 2, Name = "a" } })
                keyed.Add(r);
            Assert.Equal("b", keyed.FindObject(1).Name);
            Assert.Null(keyed.FindObject(9));

            keyed.SetSortOptions(new UIInfoString(null, "Name") { Title = "Name" });
            Assert.Equal("Sorted by: Name", keyed.SortDescription);
            // Names are c, b, a for ids 3, 1, 2, so an ascending sort by name yields 2 ("a"), 1
            // ("b"), 3 ("c").
            Assert.Equal(new[] { 2, 1, 3 }, Enumerate(keyed).Select(r => r.Id));
            keyed.Add(new Row { Id = 4, Name = "ab" });
            // An item added after sorting takes its sorted place: "ab" falls between "a" and "b",
            // giving 2, 4, 1, 3.
            Assert.Equal(new[] { 2, 4, 1, 3 }, Enumerate(keyed).Select(r => r.Id));
            Assert.Equal(0, keyed.ActiveEnumeratorCount);
            // Removal matches on the Id key alone, so a new Row carrying only Id 1 removes the
            // stored row.
            Assert.True(keyed.Remove(new Row { Id = 1 }));
            Assert.Equal(new[] { 2, 4, 3 }, keyed.GetList().Select(r => r.Id));
            // Filtering keeps the view on the keyed list and its keys in step with it.
            keyed.Filter = r => r.Name != "z";
            Row row = keyed.FindObject(4);
            row.Name = "z";
            // After the rename the filter no longer passes row 4. This call re-checks it, so the
            // view hides it while the keyed list keeps it.
            keyed.UpdateObjectFiltrationStatus(row);
            Assert.True(keyed.Remove(new Row { Id = 3 }));
            keyed.Filter = null;
            // Row 3 was removed while row 4 was hidden. Once the filter is cleared, the hidden row
            // is still there and its key still resolves, leaving 2 and 4.
            Assert.Equal(new[] { 2, 4 }, keyed.GetList().Select(r => r.Id));
            // A filter over a collection filled by Add keeps the items that match it.
            var added = new BoundEnumerable<Row>();
            added.Add(new Row { Id = 1 });
            added.Add(new Row { Id = 2 });
            added.Filter = r => r.Id > 1;
            Assert.Equal(new[] { 2 }, Enumerate(added).Select(r => r.Id));

            var plain = new BoundEnumerable<Row>(new[] { new Row { Id = 1, Amount = 2.5 }, new Row { Id = 2, Amount = -1 } });
            plain.SortOptions.Add(new SortOption(new UIDoubleInfo(null, "Amount")));
            plain.Filter = r => r.Id > 0;
            // With the default ascending direction on Amount, -1 (id 2) comes before 2.5 (id 1).
            // The filter passes both rows because both ids are above zero.
            Assert.Equal(new[] { 2, 1 }, Enumerate(plain).Select(r => r.Id));

            var list = new KeyedListSOLRITRA<int, Row>("Id");
            var byIdDown = new CustomComparer<Row>();
            byIdDown.Add(new SortOption(new UIInfoInt(null, "Id"), ListSortDirection.Descending));
            list.Comparer = byIdDown;
            list.Add(new Row { Id = 5 });
            list.Add(new Row { Id = 7 });
            // The descending comparer on Id puts 7 ahead of 5, so 7 sits at index 0.
            Assert.Equal(0, list.IndexOf(new Row { Id = 7 }));
            list.Remove(7);
            Assert.False(list.Contains(7));
            // With a repeated key, an insert before it moves its stored position by one.
            var repeated = new KeyedListSOLRITRA<int, Row>("Id");
            foreach (int id in new[] { 1, 2, 2 })
                repeated.Added(new Row { Id = id });
            repeated.Insert(0, new Row { Id = 3 });
            // The rows 1, 2, 2 sit at positions 0, 1, 2. Inserting at 0 shifts them to 1, 2, 3,
            // and the lookup for key 2 answers 3, the later of the two duplicates.
            Assert.Equal(3, repeated.IndexOf(new Row { Id = 2 }));
        }

        // Job 3: layouts, field definitions, field buffers and patch buffers.
        [Fact]
        public void FieldBuffers_WriteValuesAndReadThemBack()
        {
            var layout = new DataLayout(91, (ObjectName)"DEMO_TABLE", LayoutRole.SYNC);
            foreach (var bfd in new[] { new BasicFieldDef(new FieldName("rec_guid"), DataTypeRMS.GUID, (FieldID)9101),
                                        new BasicFieldDef(new FieldName("title"), DataTypeRMS.STRING, (FieldID)9102, 40),
                                        new BasicFieldDef(new FieldName("qty"), DataTypeRMS.INT, (FieldID)9103) })
            {
                bfd.Layout = layout;
                // Each definition is linked to the layout and added both to its ordered Fields
                // list and to the name map, so lookups by position and by name agree.
                layout.Fields.Add(bfd);
                layout.FieldByName.Add(bfd.FieldName, bfd);
                DO_Singleton.Instance.BasicFieldDefByID[bfd.FieldID] = bfd;
            }
            DO_Singleton.Instance.LayoutByName[layout.ObjectName] = layout;
            // The lookup uses a lower-case name against the upper-case registration, so FindLayout
            // matches table names regardless of case.
            Assert.Same(layout, DO_Singleton.Instance.FindLayout((ObjectName)"demo_table"));
            Assert.True(layout.GetFieldListIncludedInLayout("title,qty"));

            var fields = new BasicFields();
            fields.MakeBasicFieldsMatchLayout(layout);
            Guid g = Guid.NewGuid();
            fields["rec_guid"].AsGuid = g;
            fields["title"].Value = "Smith";
            fields[(FieldID)9103].Value = 12;

            var ms = new MemoryStream();
            fields.WriteToRawBuffer().WriteToStream(ms);
            ms.Position = 0;
            var raw = new RawBuffer();
            // Only one buffer was written, so the first read succeeds and the second hits the end
            // of the stream and returns false.
            Assert.True(raw.ReadFromStream(ms));
            Assert.False(raw.ReadFromStream(ms));
            var back = new BasicFields();
            back.ReadALLFromRawBuffer(raw);
            // Reading everything back yields only title and qty values, in layout order. 181
            // confirms that rec_guid is not among the fields read.
            Assert.Equal(new object[] { "Smith", 12 }, back.Fields.Select(f => f.Value));
            Assert.False(back.ContainsField("rec_guid"));

            var data = new BasicFields();
            data.MakeBasicFieldsMatchLayout(layout);
            data.ReadDataFromRawBuffer(raw);
            // Fields shaped to the layout beforehand get the guid back from the same buffer, along
            // with the title.
            Assert.Equal((g, "Smith"), (data["rec_guid"].AsGuid, data["title"].Value));

            var copy = new BasicFieldList(layout);
            copy.ReadDataFromByteArray(raw.ByteArray);
            Assert.Equal(12, copy["qty"].Value);

            // The true argument is what 199 reads back as IsCreate. The record guid travels as
            // REC_GUID rather than in the data string at 200.
            PatchObjectBuffer patch = fields.WriteToPatchObjectBuffer(true);
            ms = new MemoryStream();
            patch.WriteToStream(ms);
            ms.Position = 0;
            var patchBack = new PatchObjectBuffer();
            patchBack.ReadFromStream(ms);
            Assert.Equal(g, patchBack.REC_GUID);
            Assert.True(patchBack.IsCreate);
            // Each field is written as "[id:name]" followed by its value, and the fields are
            // joined with no separator.
            Assert.Equal("[9102:title]Smith[9103:qty]12", patchBack.GetDataString(layout));
        }

        // Job 4: local settings on disk.
        [Fact]
        public void LocalSettings_SaveAndLoadThroughFiles()
        {
            string dir = NewDir() + Path.DirectorySeparatorChar;
            var settings = new SOLRITRASettings(dir, "user.dat");
            settings.WriteString("Window", "Title", "RMS");
            settings.WriteInt("Window", "Width", 800);
            settings.WriteBool("Cache", "On", true);
            // A "~" file left by an earlier save that did not finish.
            File.WriteAllBytes(settings.FullFileNameTemp, Enumerable.Range(0, 4096).Select(i => (byte)i).ToArray());
            settings.SaveToFile();
            Assert.False(File.Exists(settings.FullFileNameTemp));

            var loaded = new SOLRITRASettings(dir, "user.dat");
            // Section and key names match regardless of case: "window"/"title" and "WINDOW" find
            // what was written under "Window".
            Assert.Equal("RMS", loaded.ReadString("window", "title"));
            Assert.Equal(800, loaded.ReadInt("WINDOW", "Width"));
            Assert.Equal(true, loaded.ReadBool("Cache", "On"));
            // The third argument is returned when the key does not exist.
            Assert.Equal(7, loaded.ReadInt("Cache", "Missing", 7));
            Assert.True(loaded.RemoveKey("Window", "Width"));
            Assert.False(loaded.KeyExists("Window", "Width"));
            // Saving with every section removed leaves none on disk.
            Assert.True(loaded.RemoveSection("Window") && loaded.RemoveSection("Cache"));
            loaded.SaveToFile();
            // A new instance loads the saved file from disk, so this checks the file itself rather
            // than the in-memory state.
            Assert.False(new SOLRITRASettings(dir, "user.dat").SectionExists("Window"));

            KeyRMS key = KeyRMS.NewKeyRMS();
            Assert.True(PagedFileStreamHelper.SaveToPagedFileStream(new byte[] { 1, 2, 3 }, dir + "p.dat", "page", key, CompressionMode.Always));
            Assert.Equal(new byte[] { 1, 2, 3 }, PagedFileStreamHelper.LoadFromPagedFileStream(dir + "p.dat", "page", key));
            // The page name is part of the lookup, so the same file and key with another name give
            // null instead of data.
            Assert.Null(PagedFileStreamHelper.LoadFromPagedFileStream(dir + "p.dat", "other", key));

            new LocalUserCacheSettingObject { LocalUserCacheLimit = 5000, Unlimited = true }.SaveToFile(dir + "cache.dat", key);
            LocalUserCacheSettingObject cache = LocalUserCacheSettingObject.LoadCacheSettingsFromFile(dir + "cache.dat", key);
            // The limit is compared as 5000L because LocalUserCacheLimit is a long, and the tuple
            // types must match for Assert.Equal.
            Assert.Equal((5000L, true), (cache.LocalUserCacheLimit, cache.Unlimited));

            new PDFSignatureCertInfo("AB12CD").SaveToFile(dir + "pdf.dat", key);
            var reader = new DataTransferStreamReader { Key = key };
            reader.ReadFromFile(dir + "pdf.dat", key);
            // The reader decodes the keyed file, and SourceStream then holds the protobuf bytes of
            // the saved object.
            Assert.Equal("AB12CD", ProtoBuf.Serializer.Deserialize<PDFSignatureCertInfo>(reader.SourceStream).ThumbPrint);
        }

        // Job 6: UI metadata for the data dictionary's CONTRACT table.
        [Fact]
        public void UIMetaData_ForADictionaryTable_BuildsTypedPropertyInfos()
        {
            var md = new CONTRACT_METADATA();
            Assert.Equal(("CONTRACT", "Contracts", "Contract"), (md.GetObjectTableName(), md.CollectionTitle, md.ObjectTitle));
            Assert.Equal(new[] { "contract_id", "cont_no", "proj_name" }, md.SelectionProperties.Select(p => p.Name));
            UIInfoString id = md.contract_id;
            Assert.Equal(("Contract ID", 1101, UIEditScope.InsertOnly), (id.Title, id.FieldID.ToInt(), id.EditScope));
            Assert.Equal("$#,0.00", md.cont_amt.DataFormat);
            Assert.IsType<UIInfoMemo>(md.PropertyInfos["remarks"]);
            Assert.IsType<UIInfoDate>(md.PropertyInfos["award_date"]);
            Assert.Equal(13, md.FieldProperties.Count);
            // Comment is a property of Contract and not a dictionary field, which is what makes it
            // an extension property.
            Assert.True(md.IsExtensionProperty("Comment"));

            var contracts = new BoundEnumerable<Contract>(new[] { new Contract { contract_id = "B", cont_amt = 9m, fee = 1m }, new Contract { contract_id = "A", cont_amt = 1.5m, fee = 2m } }, md);
            contracts.SetSortOptions(md.cont_amt);
            // Ascending by cont_amt puts A (1.5) before B (9).
            Assert.Equal(new[] { "A", "B" }, Enumerate(contracts).Select(c => c.contract_id));
            // fee is no dictionary field: its decimal info is made from the property.
            contracts.SetSortOptions(md.fee);
            // Ordered by fee instead, B (1) comes before A (2).
            Assert.Equal(new[] { "B", "A" }, Enumerate(contracts).Select(c => c.contract_id));
            Assert.Equal("Contracts", contracts.CollectionTitle);
            var grid = new UIInfoDataGrid(null);
            grid.MakeEditable(md.contract_id);
            // MakeEditable registers the very info instance from the metadata, not a copy, and it
            // is the only editable one.
            Assert.Same(id, grid.EditablePropertyInfos.Single());
        }

        // A page name that climbs out of the destination is refused, and nothing is written there.
        [Fact]
        public void FilePackage_Extract_RefusesPagesOutsideTheDestination()
        {
            string src = NewDir(), work = NewDir();
            File.WriteAllText(Path.Combine(src, "evil.txt"), "x");
            var fp = new FilePackage();
            // The target folder "\..\" would place evil.txt one level above out, directly in work,
            // which 281 checks stays empty of it.
            fp.AddFileToPackage(Path.Combine(src, "evil.txt"), "\\..\\");
            Assert.True(fp.Make(Path.Combine(work, "p.pkg")));
            Assert.False(new FilePackage().Extract(Path.Combine(work, "p.pkg"), Path.Combine(work, "out")));
            Assert.False(File.Exists(Path.Combine(work, "evil.txt")));
        }

        // Handlers are held weakly; removing one stops its calls.
        [Fact]
        public void WeakHandlers_StopWhenRemoved()
        {
            int calls = 0;
            PropertyChangedEventHandler handler = (s, e) => calls++;
            var info = new UIInfoString(null, "x");
            info.PropertyChanged += handler;
            info.LabelColumnSpan = 3;
            info.PropertyChanged -= handler;
            info.LabelColumnSpan = 4;
            var rows = new BoundEnumerable<Row>();
            rows.PropertyChanged += handler;
            rows.NotifyPropertyChanged("Sorted");
            rows.PropertyChanged -= handler;
            rows.NotifyPropertyChanged("Sorted");
            // Only the changes at 292 and 297 reach the handler. The ones at 294 and 299 happen
            // after removal, so the count is 2.
            Assert.Equal(2, calls);
        }

        // Job 7: sync objects, the sync request log, transactions.
        [Fact]
        public void SyncObjectsRequestsAndTransactions()
        {
            var records = new List<NoteRecord> { new NoteRecord("pear"), new NoteRecord("apple") };
            Assert.Equal("pear", records[0].GetValue(NoteRecord.Note.FieldID));
            // The string info is bound to the note field definition, so sorting reads each
            // record's field value rather than a CLR property.
            var byNote = new SortOption(new UIInfoString(null, "note", NoteRecord.Note));
            var comparer = new CustomComparer<NoteRecord>();
            comparer.Add(byNote);
            records.Sort(comparer);
            Assert.Equal("apple", records[0][9201]);
            var listView = new ListViewComparer();
            listView.Add(byNote);
            // ListViewComparer applies the same option, so "pear" (records[1] after the sort)
            // compares greater than "apple".
            Assert.True(listView.Compare(records[1], records[0]) > 0);

            var log = new SyncRequests();
            var first = new SyncRequestInfo { RequestString = "GetMessages", msTransmit = 40 };
            var second = new SyncRequestInfo { RequestString = "SetJobInfo", msTransmit = 10 };
            log.Add(first);
            log.Add(second);
            Assert.Same(second, log.FindObject(second.RequestNo));
            log.SetSortOptions(log.MetaData.RequestString);
            // Ascending by RequestString: "GetMessages" comes before "SetJobInfo".
            Assert.Equal(new[] { first, second }, log.GetList());
            log.SetSortOptions(log.MetaData.msTransmit);
            // Ascending by msTransmit: 10 (second) comes before 40 (first). The sort description
            // then uses the field's title, "Transmit ms".
            Assert.Equal(new[] { second, first }, log.GetList());
            Assert.Equal("Sorted by: Transmit ms", log.SortDescription);
            Assert.IsType<UIInfoTimeStamp>(log.MetaData.Requested);
            Assert.Same(log.MetaData, log.UIMetaData);

            TransactionV1 trans = DO_Singleton.Instance.Transaction;
            Assert.Same(trans, DO_Singleton.Instance.Transaction);
            trans.Changes[records[0].ObjectGuid] = new TransChange { TransChangeType = TransChangeType.UPDATE };
            Assert.Equal(TransChangeType.UPDATE, trans.Changes[records[0].ObjectGuid].TransChangeType);
            // Each call hands out a number above the current transaction's TransNo.
            Assert.True(DO_Singleton.Instance.GetNextTransNo() > trans.TransNo);
        }
    }

    /// <summary>
    /// Plain class managed by CONTRACT_METADATA. Its cont_amt and fee values drive the sorts at 260
    /// and 263, and its Comment property is the extension property at 257.
    /// </summary>
    public class Contract
    {
        public string contract_id { get; set; }
        public decimal cont_amt { get; set; }
        public decimal fee { get; set; }
        public string Comment { get; set; }
    }

    /// <summary>
    /// ManagedType ties this metadata to Contract. The three getters return the typed infos the
    /// tests compare against PropertyInfos and pass to SetSortOptions.
    /// </summary>
    public class CONTRACT_METADATA : UIMetaData
    {
        public override Type ManagedType => typeof(Contract);
        public UIInfoString contract_id => GetUIInfoString();
        public UIInfoDecimal cont_amt => GetUIInfoDecimal();
        public UIInfoDecimal fee => GetUIInfoDecimal();
    }

    // Job 5: DataClient's session state shares 006's client with the RMSServer tests, so it runs
    // in their collection.
    [Collection("RMSServer")]
    public class DataClientTests
    {
        [Fact]
        public void DataClient_SessionStateFollowsTokenModeAndHome_AndCertManagerWorksWithoutReader()
        {
            // The instance and its SyncClient are shared with every test in the collection. The
            // token is saved here so the finally block can restore it, along with the connection
            // flag.
            DataClient dc = DataClient.Instance;
            SyncAPIClientRequest client = dc.SyncClient;
            Guid token = client.SessionToken;
            try
            {
                client.SessionToken = Guid.NewGuid();
                client.SetConnectionAvailable(true);
                dc.SessionMode = SessionMode.Gov;
                dc.InternalSetHomeSyncID(new SyncID("E1_D:DISTRICT"));
                Assert.True(dc.HasConnectedSession);
                // Setting the client's mode to Gov shows up in DataSettings as GOV.
                Assert.Equal(SessionMode.GOV, DataSettings.SessionMode);
                dc.SessionMode = SessionMode.Ktr;
                // Switching to Ktr while the home id is still the one set at 372 drops the
                // connected state. Setting the home id at 377 restores it, so the state depends on
                // mode and home id together.
                Assert.False(dc.HasConnectedSession);
                dc.InternalSetHomeSyncID(new SyncID("E1_K:ACME"));
                Assert.True(dc.HasConnectedSession);
                dc.RootDir = Path.GetTempPath();
                dc.WavID = 12;
                // The expected directory nests under RootDir, then the WavID 12, then the segments
                // the asserted path lists for this mode and home id.
                Assert.Equal(Path.Combine(Path.GetTempPath(), "12", "KTR", "E1_E1", "KTR", "ACME"), dc.SyncDir(dc.HomeSyncID));
                dc.SessionMode = SessionMode.Unknown;
                // With the mode Unknown, reading HasConnectedSession throws rather than returning
                // false.
                Assert.Throws<Exception>(() => dc.HasConnectedSession);
                client.SessionToken = token;
                Assert.False(dc.HasConnectedSession);
            }
            finally
            {
                client.SessionToken = token;
                client.SetConnectionAvailable(false);
            }

            CertManager cm = dc.CertificateManager;
            // CheckCerts reports whether any certificate is loaded, so the expectation follows the
            // Certificates count on this machine.
            Assert.Equal(cm.Certificates.Count > 0, dc.CheckCerts());
            Assert.False(cm.Login());
            cm.AssignCertificateByThumbPrint("00FF00FF00FF00FF00FF00FF00FF00FF00FF00FF", true);
            // A thumbprint that matches no loaded certificate leaves nothing selected: CertNo is
            // null and CertUPN is an empty string.
            Assert.True(cm.CertificateNotSelected);
            Assert.Null(cm.CertNo);
            Assert.Equal("", cm.CertUPN);
        }
    }
}
