/*
 * Exercises the shared library directly, without the server: typed stream encoding, compressed and
 * encrypted streams, transfer envelopes, paged files, hashing and keys, placement projections,
 * schedule checks, conversions, ID sequencing, district tables, standard requests and NLog
 * logging. Most facts write values through one API and read them back through its counterpart,
 * asserting equality. File-based facts use GUID-named temp files that are removed in finally
 * blocks. The logging fact replaces the global NLog configuration only for its own duration.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using NLog;
using NLog.Config;
using NLog.Targets;
using SOLRITRA.SimpleLib;
using SOLRITRA.SimpleLib.Placement;
using Xunit;

namespace RMS.Tests
{
    public class SimpleLibTests
    {
        /// <summary>
        /// Gives the UTF-8 bytes of s, used wherever a test needs a byte payload made from text.
        /// </summary>
        static byte[] Utf8(string s) => Encoding.UTF8.GetBytes(s);

        // Job 1: typed streams, CookStream and RawStream/RawMemoryStream.
        [Fact]
        public void TypedStreams_ReadBackWhatWasWritten_AndCookedStreamsGiveBackTheBytes()
        {
            var ms = new MemoryStream();
            var g = Guid.NewGuid();
            var when = new DateTime(2024, 5, 6, 14, 30, 0);
            // Values go back to back into one stream and are read in the same order, each with the
            // reader matching its writer; reading one out of order would misread everything after
            // it.
            Streamer.WriteString(ms, "héllo");
            Streamer.WriteGuid(ms, g);
            Streamer.WriteDateTime(ms, when);
            // WriteDate keeps only the day, so the read side compares with when.Date and drops the
            // time of day.
            Streamer.WriteDate(ms, when);
            // WriteDynamic tags the value with its type, so ReadDynamic can return a SyncID
            // without being told what to expect.
            DataStream.WriteDynamic(ms, new SyncID("E1_D:DISTRICT"));
            Streamer.WriteByteArray(ms, new byte[] { 1, 2, 3 });
            // A negative value checks that the var-int encoding keeps the sign.
            Streamer.WriteIntVarInt(ms, -300);
            Streamer.WriteDecimal(ms, -12.345m);
            ms.Position = 0;
            Assert.Equal("héllo", Streamer.ReadString(ms));
            Assert.Equal(g, Streamer.ReadGuid(ms));
            Assert.Equal(when, Streamer.ReadDateTime(ms));
            Assert.Equal(when.Date, (DateTime?)Streamer.ReadDate(ms));
            Assert.Equal(new SyncID("E1_D:DISTRICT"), DataStream.ReadDynamic(ms));
            Assert.Equal(new byte[] { 1, 2, 3 }, Streamer.ReadByteArray(ms));
            Assert.Equal(-300, Streamer.ReadIntVarInt(ms));
            Assert.Equal(-12.345m, Streamer.ReadDecimal(ms));

            // 8000 bytes of one repeated word are highly compressible, so each cooked form must
            // shrink below 2000 bytes.
            var raw = new MemoryStream(Utf8(string.Concat(Enumerable.Repeat("records ", 1000))));
            KeyRMS key = KeyRMS.NewKeyRMS();
            InitVector iv = InitVector.NewInitVector();
            // Both modes use the same key and IV. The cooked bytes are turned back through both
            // RawStream and RawMemoryStream, and each must give the original bytes.
            foreach (var mode in new[] { CompressionMode.ZLib, CompressionMode.Obfuscated })
            {
                byte[] cooked = Streamer.CookStream(raw, mode, key, iv).ToArray();
                Assert.True(cooked.Length < raw.Length / 4);
                Assert.Equal(raw.ToArray(), Streamer.RawStream(new MemoryStream(cooked), mode, key, iv).ToArray());
                Assert.Equal(raw.ToArray(), Streamer.RawMemoryStream(new MemoryStream(cooked), mode, key, iv).ToArray());
            }
        }

        // Job 2: data transfer streams.
        [Fact]
        public void DataTransferStream_GivesBackCodeMessageAndData_AndReportsWrongKeyOrDamage()
        {
            // CreateKey derives the key from text, so the reader can rebuild the same key from the
            // same word.
            KeyRMS key = RMSCrypto.CreateKey("transfer");
            var writer = new DataTransferStreamWriter { TransferCode = DataTransferCode.Admitted, TransferMessage = "patch" };
            writer.Write(new MemoryStream(Utf8("payload")), key);
            // The transfer stream carries the code, the message and the payload together.
            byte[] sent = writer.TransferStream.ToArray();

            var reader = new DataTransferStreamReader();
            reader.ReadFromStream(new MemoryStream(sent), key);
            Assert.Equal(DataTransferCode.Admitted, reader.TransferCode);
            Assert.Equal("patch", reader.TransferMessage);
            Assert.Equal("payload", Encoding.UTF8.GetString(reader.SourceStream.ToArray()));

            // A key derived from different text must make reading fail; ThrowsAny accepts any
            // exception type.
            Assert.ThrowsAny<Exception>(() => new DataTransferStreamReader().ReadFromStream(new MemoryStream(sent), RMSCrypto.CreateKey("other")));
            byte[] damaged = (byte[])sent.Clone();
            // Flipping bits in a single byte 20 bytes before the end must also be detected on
            // reading.
            damaged[damaged.Length - 20] ^= 0x5A;
            Assert.ThrowsAny<Exception>(() => new DataTransferStreamReader().ReadFromStream(new MemoryStream(damaged), key));
        }

        // Job 3: paged files with pages and bookmarks.
        [Fact]
        public void PagedFile_PagesAndBookmarks_ReadBackThroughProviderAndChainedReader()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pfs");
            KeyRMS key = KeyRMS.NewKeyRMS();
            try
            {
                // Writes first on the opening page and sets a bookmark before second, then ends
                // that page. It then bookmarks third on the next page and adds a named page. Each
                // bookmark marks the position of the next write.
                using (var writer = new PagedFileStreamWriter(file, CompressionMode.ZLib, key))
                {
                    Streamer.WriteString(writer, "first");
                    writer.AddBookMark("second");
                    Streamer.WriteString(writer, "second");
                    writer.FinishCurrentPage();
                    writer.AddBookMark("third");
                    Streamer.WriteString(writer, "third");
                    writer.WriteNamedPage("toc", new MemoryStream(Utf8("named")));
                    // Close is called explicitly inside the using block, so the Dispose that
                    // follows meets an already closed writer.
                    writer.Close();
                }

                var provider = new PagedFileStreamReaderProvider(file, key);
                // Named pages are kept apart from the data pages: the TOC lists only toc, and the
                // chained read below never returns its contents.
                Assert.Equal(new[] { "toc" }, provider.GetNamedPagesTOC());
                Assert.Equal("named", Encoding.UTF8.GetString(provider.ReadNamedPage("toc").ToArray()));
                PagedFileStreamReader reader = provider.GetPagedFileStreamReader();
                // Bookmarks can be visited in any order, including backwards from third to second.
                Assert.True(reader.TryGotoBookMark("third"));
                Assert.Equal("third", Streamer.ReadString(reader));
                Assert.True(reader.TryGotoBookMark("second"));
                Assert.Equal("second", Streamer.ReadString(reader));
                // An unknown bookmark returns false and leaves the position after second. The next
                // string read is therefore third, and the stream then ends with -1.
                Assert.False(reader.TryGotoBookMark("none"));
                Streamer.ReadString(reader);
                Assert.Equal(-1, reader.ReadByte());
                // Going back to a bookmark still works after the reader has reached the end.
                Assert.True(reader.TryGotoBookMark("second"));
                Assert.Equal("second", Streamer.ReadString(reader));

                // ChainedReader reads the data pages as one continuous stream, across the page
                // break made by FinishCurrentPage.
                using (var chained = new ChainedReader(file, key))
                {
                    Assert.Equal("first", Streamer.ReadString(chained));
                    Assert.Equal("second", Streamer.ReadString(chained));
                    Assert.Equal("third", Streamer.ReadString(chained));
                    Assert.Equal(-1, chained.ReadByte());
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        // Fault: varints held only 62 bits, and ReadDynamic had no case for tags WriteDynamic writes
        // and read a Date back as a DateTime.
        [Fact]
        public void TypedStreams_KeepEveryLongAndEveryDynamicTag()
        {
            var ms = new MemoryStream();
            // The two extremes of long cover the full 64-bit range of the var-int encoding.
            foreach (long value in new[] { long.MinValue, long.MaxValue }) Streamer.WriteLongVarInt(ms, value);
            KeyRMS key = KeyRMS.NewKeyRMS();
            // Writes one value for each remaining dynamic type tag, in the order they are read
            // back.
            foreach (object value in new object[] { key, new Memo("memo"), new Blob(new byte[] { 9 }), new Date(new DateTime(2024, 2, 10)) }) DataStream.WriteDynamic(ms, value);
            ms.Position = 0;
            Assert.Equal(long.MinValue, Streamer.ReadLongVarInt(ms));
            Assert.Equal(long.MaxValue, Streamer.ReadLongVarInt(ms));
            Assert.Equal(key, DataStream.ReadDynamic(ms));
            Assert.Equal(new Memo("memo"), DataStream.ReadDynamic(ms));
            // The Blob comes back as a Blob and is converted to byte[] for comparison.
            Assert.Equal(new byte[] { 9 }, (byte[])(Blob)DataStream.ReadDynamic(ms));
            // IsType requires exactly Date, not DateTime, and returns the value for the equality
            // check.
            Assert.Equal(new Date(new DateTime(2024, 2, 10)), Assert.IsType<Date>(DataStream.ReadDynamic(ms)));
        }

        // Fault: appending loaded the last page into a stream that could not grow.
        [Fact]
        public void PagedFile_AppendContinuesTheLastPage()
        {
            string source = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pfs");
            string target = source + ".append";
            KeyRMS key = KeyRMS.NewKeyRMS();
            try
            {
                using (var writer = new PagedFileStreamWriter(source, CompressionMode.ZLib, key))
                {
                    Streamer.WriteString(writer, "one");
                    writer.AddBookMark("two");
                    Streamer.WriteString(writer, "two");
                }
                using (var writer = new PagedFileStreamWriter(target, CompressionMode.ZLib, key))
                {
                    // Copies the source file's pages and bookmarks into the new writer, so later
                    // writes continue after them.
                    writer.DuplicateForAppend(new PagedFileStreamReaderProvider(source, key));
                    // three is written right after two, continuing the last copied page.
                    Streamer.WriteString(writer, "three");
                }
                using (var reader = new ChainedReader(target, key))
                {
                    Assert.Equal("one", Streamer.ReadString(reader));
                    Assert.Equal("two", Streamer.ReadString(reader));
                    Assert.Equal("three", Streamer.ReadString(reader));
                    // The bookmark from the source file is still found in the appended file.
                    Assert.True(reader.TryGotoBookMark("two"));
                    Assert.Equal("two", Streamer.ReadString(reader));
                }
                // Simple.CreateFile with appendIfExists writes after what the file holds.
                using (FileStream file = Simple.CreateFile(new FileInfo(source), true)) file.WriteByte(7);
                // The file's last byte is the one just written, so the write went to the end.
                Assert.Equal(7, File.ReadAllBytes(source).Last());
            }
            finally
            {
                File.Delete(source);
                File.Delete(target);
            }
        }

        // Job 4: hashing and keys.
        [Fact]
        public void Hashes_MatchTheirData_AndKeysDeriveFromText()
        {
            var data = new MemoryStream(Utf8("abc"));
            // CalcHash is an extension on the stream; its result converts to a byte[] of HASH_SIZE
            // bytes.
            Hash hash = data.CalcHash();
            Assert.Equal(RMSCrypto.HASH_SIZE, ((byte[])hash).Length);
            // Hashing the same data again must match, and changing one character must not.
            Assert.True(hash.MatchesHashOf(data));
            Assert.False(hash.MatchesHashOf(new MemoryStream(Utf8("abd"))));
            Hash legacy = new Hash(SHA1.Create().ComputeHash(Utf8("abc")));
            // A SHA-1 digest made with the framework matches the same data when MatchesHashOf is
            // given "legacy".
            Assert.True(legacy.MatchesHashOf(data, "legacy"));
            // A default Hash matches an empty stream.
            Assert.True(new Hash().MatchesHashOf(new MemoryStream()));

            Assert.Equal(RMSCrypto.CreateKey("secret"), RMSCrypto.CreateKey("secret"));
            // Derivation is case-sensitive: text that differs only in one letter's case gives
            // another key.
            Assert.NotEqual(RMSCrypto.CreateKey("secret"), RMSCrypto.CreateKey("Secret"));
            Assert.Equal(RMSCrypto.AES_KEY_SIZE, ((byte[])RMSCrypto.CreateKey("secret")).Length);
            byte[] salt = RMSCrypto.CreateSalt("user");
            // HashPassword is deterministic for a given salt and password, so a stored hash can be
            // checked by recomputing it.
            Assert.Equal(RMSCrypto.HashPassword(salt, "pw"), RMSCrypto.HashPassword(salt, "pw"));
        }

        // Job 5: compression.
        [Fact]
        public void Compression_ShrinksCompressibleData_StoresIncompressibleData_AndRoundTrips()
        {
            // 500,000 bytes of a repeating ten-digit pattern must pack below 10,000 bytes, one
            // fiftieth of the input.
            var text = new MemoryStream(Utf8(string.Concat(Enumerable.Repeat("0123456789", 50000))));
            var noise = new byte[1024 * 1024 + 7];
            // A fixed seed makes the incompressible input the same on every run.
            new Random(8).NextBytes(noise);
            foreach (var source in new[] { text, new MemoryStream(noise) })
            {
                var packed = new MemoryStream();
                CompressionUtil.CompressStream(CompressionMode.ZLib, source, packed);
                if (source == text) Assert.True(packed.Length < source.Length / 50);
                else Assert.InRange(packed.Length, source.Length, source.Length + source.Length / 100);
                var unpacked = new MemoryStream();
                CompressionUtil.UncompressStream(CompressionMode.ZLib, packed, unpacked);
                Assert.Equal(source.ToArray(), unpacked.ToArray());
            }
        }

        // Job 6: placement projection, S-curve and adjuster.
        [Fact]
        public void Placement_SpreadsActivitiesAndSCurveOverMonths_AndAdjustsToActuals()
        {
            // TestCase3's activities drive the placement, and 60000 is the amount spread over
            // them.
            var helper = new ActivityPlacementHelper(PlacementTestProjects.TestCase3().Activities);
            PlacementProjectionInfo early = helper.ComputeEarlyMonthlyPlacement(60000);
            Assert.Equal(PlacementProjectionInfo.ActivityScheduleStatus.Valid, early.ScheduleStatus);
            // Early placement covers months 1 through 4, sums exactly to the amount and reaches
            // 100 percent in its last month.
            Assert.Equal(new[] { 1, 2, 3, 4 }, early.MonthlyPlacement.Select(m => m.FirstOfMonth.Month));
            Assert.Equal(60000m, early.MonthlyPlacement.Sum(m => m.PeriodAmt));
            Assert.Equal(100m, early.MonthlyPlacement.Last().PlacementPercentageThruMonth);
            // Late placement with one less than that amount reports ActivitiesNotBalanced.
            Assert.Equal(PlacementProjectionInfo.ActivityScheduleStatus.ActivitiesNotBalanced, helper.ComputeLateMonthlyPlacement(59999).ScheduleStatus);

            // Cumulative S-curve percentages: a leading 0, then one value for each of twelve
            // months, ending at 100.
            double[] curve = { 0, 2, 5, 10, 18, 28, 40, 52, 64, 75, 85, 94, 100 };
            var info = new ContractPlacementProjectionInfo { ContractID = "C1", CurrencyType = "US" };
            // A one-year window with 120000 gives twelve months whose amounts add up to 120000.
            var scurve = new SCurveCalculator(info, new DateTime(2021, 1, 1), new DateTime(2021, 12, 31), 120000m, curve);
            scurve.ComputeProjection();
            Assert.Equal(12, scurve.ComputedProjection.Count);
            Assert.Equal(120000m, scurve.ComputedProjection.Sum(m => m.PeriodAmt));
            // Loads the twelfth month into info; the clone carries its YearMonth, the period after
            // it and that month's amount.
            info.LoadFromPlacementMonth(scurve.ComputedProjection[11]);
            ContractPlacementProjectionInfo copy = info.Clone();
            Assert.Equal("202112", copy.YearMonth);
            Assert.Equal("202201", copy.SubsequentPeriod);
            Assert.Equal(scurve.ComputedProjection[11].PeriodAmt, copy.PlacementAmount);

            DateTime thisMonth = DateTime.Today.FirstOfMonth();
            // Builds four projected months of 100 each, running from two months back to next month
            // around today.
            var projected = Enumerable.Range(-2, 4).Select(i => new PlacementMonth { FirstOfMonth = thisMonth.AddMonths(i), PeriodAmt = 100 }).ToList();
            var actuals = new List<PlacementMonth>
            {
                new PlacementMonth { FirstOfMonth = thisMonth.AddMonths(-2), PeriodAmt = 50 },
                new PlacementMonth { FirstOfMonth = thisMonth.AddMonths(-1), PeriodAmt = 70 }
            };
            var adjuster = new PlacementAdjuster("C1", projected, actuals);
            adjuster.AdjustForLastActual();
            // Actuals 50 and 70 replace the two past months. The remaining 280 of the projected
            // 400 is split evenly, 140 each, over the current and next month.
            Assert.Equal(new[] { 50m, 70m, 140m, 140m }, adjuster.PlacementMonthList.Select(m => m.PeriodAmt));

            // Spaces around the code are ignored.
            Assert.Equal(ScheduledProgressUpdateType.Placement, PlacementLib.GetScheduledProgressUpdateType(" CP "));
            // MU round-trips to the ManualEntry code.
            Assert.Equal(PlacementLib.ManualEntry, PlacementLib.GetScheduledProgressUpdateCode(PlacementLib.GetScheduledProgressUpdateType("MU")));
            Assert.Equal(5, ComputePlacementSchedule.FirstDayOfMonth["E1"]);
        }

        // Job 7: milestones and schedule windows.
        [Fact]
        public void Milestones_AreDescribed_AndScheduleWindowsAreChecked()
        {
            // Every standard milestone counts as a system milestone, and its description is found
            // by its event code.
            foreach (StandardMilestone milestone in StandardMilestones.FullList())
            {
                Assert.True(MilestoneHelper.IsSystemMilestone(milestone.EventCode));
                Assert.Equal(milestone.Description, MilestoneHelper.GetEventCodeDescription(milestone.EventCode));
            }
            Assert.True(MilestoneHelper.IsDistrictMilestone("D000001"));
            Assert.True(MilestoneHelper.IsPeriodWarrantyMilestone("12 Mo. Wty"));

            var award = new DateTime(2022, 3, 15);
            var latest = new DateTime(2023, 6, 30);
            // A start 10 days before award is accepted, and error stays null when the window is
            // valid.
            Assert.True(ScheduledProgressWindow.IsWindowValid(award.AddDays(-10), latest, award, latest, out string error));
            Assert.Null(error);
            // A start after the finish fails with the start-not-before-finish message.
            Assert.False(ScheduledProgressWindow.IsWindowValid(latest, award, award, latest, out error));
            Assert.Equal(ScheduledProgressWindow.StartNotBeforeFinishMessage, error);
            // A start 15 days before the award fails, while 10 days before passed above; the
            // message is built from the award date.
            Assert.False(ScheduledProgressWindow.IsWindowValid(new DateTime(2022, 2, 28), latest, award, latest, out error));
            Assert.Equal(ScheduledProgressWindow.StartBeforeAwardMessage(award), error);
            // The finish may reach at most five years past the latest date; one day beyond fails
            // with a message built from that ceiling.
            Assert.False(ScheduledProgressWindow.IsWindowValid(award, latest.AddYears(5).AddDays(1), award, latest, out error));
            Assert.Equal(ScheduledProgressWindow.FinishBeyondCeilingMessage(latest.AddYears(5)), error);
            // A missing start makes the window invalid.
            Assert.False(ScheduledProgressWindow.IsWindowValid(null, latest, award, latest, out error));
        }

        // Job 8: date, number, hex, Guid and text conversions; NextID formatting.
        [Fact]
        public void Conversions_AndNextIDFormatting()
        {
            // LastOfMonth handles a leap-year February.
            Assert.Equal(new DateTime(2024, 2, 29), new DateTime(2024, 2, 10).LastOfMonth());
            Assert.Equal(202402, new DateTime(2024, 2, 10).YearMonth());
            var created = new DateTime(2024, 2, 10, 8, 30, 15, 250, DateTimeKind.Utc);
            long mobile = Simple.GetMobileLongFromDate(created);
            // The expected value is the milliseconds since the Unix epoch for that UTC instant:
            // 1707553815 seconds plus 250 ms.
            Assert.Equal(1707553815250L, mobile);
            // The returned date is converted to UTC before comparing; the long also survives a
            // second round trip.
            Assert.Equal(created, Simple.GetDateFromMobileLong(mobile).Value.ToUniversalTime());
            Assert.Equal(mobile, Simple.GetMobileLongFromDate(Simple.GetDateFromMobileLong(mobile)));
            // null maps to a value that maps back to null.
            Assert.Null(Simple.GetDateFromMobileLong(Simple.GetMobileLongFromDate(null)));

            Assert.Equal("$1,234.50", NumberFormatter.Instance.FormatCurrency(CurrencyCode.US, 1234.5m));
            // EU parsing accepts dot grouping, a comma decimal and a trailing euro sign.
            Assert.True(NumberFormatter.Instance.TryParseCurrency(CurrencyCode.EU, "1.234,56 €", out decimal eu));
            Assert.Equal(1234.56m, eu);

            // Hex output is upper-case, and lower-case input is accepted.
            Assert.Equal("00FF10", HexConvert.ToHex(new byte[] { 0, 255, 16 }));
            Assert.Equal(new byte[] { 0xAB, 0xCD }, HexConvert.FromHex("abcd"));
            var guid = new Guid("00112233-4455-6677-8899-AABBCCDDEEFF");
            // A Guid is written in its textual digit order, not the byte order of ToByteArray, and
            // FormatGuidToString gives the same text.
            Assert.Equal("00112233445566778899AABBCCDDEEFF", HexConvert.ToHex(guid));
            Assert.Equal(guid.FormatGuidToString(), HexConvert.ToHex(guid));
            Assert.Equal(guid, HexConvert.FromHexToGuid("00112233445566778899aabbccddeeff"));
            // A control character that XML does not allow becomes a question mark.
            Assert.Equal("a?b", TextConvert.ReplaceInvalidXmlChars("a\u0001b"));
            // Underscores become spaces, and a capital after a lower-case letter starts a new
            // word, so the trailing G stands alone in the second case.
            Assert.Equal("This String IS INTERESTING", "ThisString_IS_INTERESTING".PropertyNameToTitle());
            Assert.Equal("This Strin G", "thisStrinG".PropertyNameToTitle());

            // The numeric part is incremented with its width kept, so 0041 becomes 0042.
            Assert.Equal("RFI-0042", Simple.GetNextIDFromBaseID("RFI-0041", FormatDictionary.GovernmentRequestForInformationParameters()));
            // An empty base yields the first ID of the format, numbered 1.
            Assert.Equal("E1G00001", Simple.GetNextIDFromBaseID("", FormatDictionary.GOVChecksParameters("E1")));
            Assert.True(Simple.MatchesNextIDFormat("E1C00010", FormatDictionary.FeatureParameters("E1", SessionMode.KTR).Format));
            // RFI-9999 under the KTR claims parameters throws.
            Assert.Throws<Exception>(() => Simple.GetNextIDFromBaseID("RFI-9999", FormatDictionary.KTRClaimsParameters()));
            Assert.Equal("PR-0042", Simple.ReplaceRMDIDNumber(41, "PR-____"));
            // The number after 41 fills the four blanks as 0042; starting from 9999 throws.
            Assert.Throws<Exception>(() => Simple.ReplaceRMDIDNumber(9999, "PR-____"));
            // 20000 parallel calls check that ToSQL quotes each value and adds a trailing space
            // when run concurrently.
            System.Threading.Tasks.Parallel.For(0, 20000, i => Assert.Equal("'" + i + "' ", Simple.ToSQL(i.ToString())));

            // Spaces are removed and the leading plus is kept.
            Assert.Equal("+442079460958", Simple.NormalizePhoneNumberForSMS("+44 20 7946 0958"));
            // Both ends count; 2024-02-10 is a Saturday.
            var saturday = new DateTime(2024, 2, 10);
            // Saturday through Sunday gives 0. Monday through the following Sunday gives 5. Sunday
            // through Tuesday gives 2. Saturday through the next Saturday gives 4 when the
            // Wednesday is passed as a holiday.
            Assert.Equal(0, saturday.BusinessDaysUntil(saturday.AddDays(1)));
            Assert.Equal(5, saturday.AddDays(2).BusinessDaysUntil(saturday.AddDays(8)));
            Assert.Equal(2, saturday.AddDays(1).BusinessDaysUntil(saturday.AddDays(3)));
            Assert.Equal(4, saturday.BusinessDaysUntil(saturday.AddDays(7), new[] { saturday.AddDays(4) }));
        }

        // Job 9: districts and divisions.
        [Fact]
        public void Districts_TitlesDivisionsAndCEFMSAliases()
        {
            // Titles add the EROC in parentheses. A test district shows both its own code and E1,
            // and an unknown code comes back as the bare code.
            Assert.Equal("BALTIMORE DISTRICT (E1)", DistrictInfoList.GetDistrictTitle(new SyncID("E1_D:DISTRICT")));
            Assert.Equal("TEST DISTRICT - T2 (T2:E1)", DistrictInfoList.GetDistrictTitle(new SyncID("T2_D:DISTRICT")));
            Assert.Equal("ZZ", DistrictInfoList.GetDistrictTitle(new SyncID("ZZ_D:DISTRICT")));

            // The tables hold exactly 9 divisions and 49 districts.
            Assert.Equal(9, RMSDivisions.DivisionList.Count);
            Assert.Equal(49, RMSDivisions.DistrictList.Count);
            Assert.Contains(RMSDivisions.NAB, RMSDivisions.NAD.DistrictList);
            // NAB appears in NAD's district list and has the same ColorB as NAD.
            Assert.Equal(RMSDivisions.NAD.ColorB, RMSDivisions.NAB.ColorB);
            Assert.Equal("E1", RMSDivisions.WT2.SyncID.EROC);

            CEFMSAlias baltimore = CEFMSAliasHelper.Aliases.Single(a => a.Alias == "E1_CEFMS.WORLD");
            Assert.Equal("BALTIMORE DISTRICT (E1)", baltimore.Title);
            Assert.Equal("E1", Simple.EROCFromCEFMSAlias(baltimore.Alias));
            // Both the E1_ alias form and the CEFMS_NAB form resolve to E1.
            Assert.Equal("E1", Simple.EROCFromCEFMSAlias("CEFMS_NAB.WORLD"));
        }

        // Job 10: PropertyBag and Simple.BuildStandardRequest.
        [Fact]
        public void StandardRequest_ReadsBackMethodNameAndProperties()
        {
            var patch = Guid.NewGuid();
            var parms = new PropertyBag();
            parms.Properties.PatchGuid = patch;
            parms.Properties.Name = "launcher";
            parms.Properties.Ring = 9;
            // A property set to null still counts, so four properties are read back and Missing
            // reads as null.
            parms.Properties.Missing = null;
            Assert.True(parms.HasProperty("Ring"));

            MemoryStream request = Simple.BuildStandardRequest("GetPatchFile", parms);
            // Rewinds so reading begins with the method name.
            request.Position = 0;
            Assert.Equal("GetPatchFile", Streamer.ReadString(request));
            var read = new PropertyBag(Streamer.ReadExpandoObject(request));
            Assert.Equal(4, read.Count);
            Assert.Equal(patch, read.Properties.PatchGuid);
            Assert.Equal("launcher", read.Properties.Name);
            // Values keep their types, so the int 9 and the Guid compare equal.
            Assert.Equal(9, read.Properties.Ring);
            Assert.Null(read.Properties.Missing);
        }

        // Job 11: StandardLogger and StandardExceptionHandler through NLog.
        [Fact]
        public void LoggerAndExceptionHandler_WriteThroughNLog()
        {
            // Captures each rendered line in memory as level|message.
            var memory = new MemoryTarget { Layout = "${level}|${message}" };
            var config = new LoggingConfiguration();
            config.AddRuleForAllLevels(memory);
            // Replaces the global NLog configuration; the finally block resets it to null so later
            // tests do not log into this target.
            LogManager.Configuration = config;
            try
            {
                StandardLogger.Warn("disk low");
                // Expected as an Info line that holds the caller's label, the outer message and
                // the inner exception's message.
                StandardLogger.LogException("loading", new InvalidOperationException("outer", new Exception("inner")));
                // Crash throws a plain Exception carrying the given message.
                var crash = Assert.Throws<Exception>(() => StandardExceptionHandler.Crash("bad state"));
                Assert.Equal("bad state", crash.Message);
                // Called directly with a null sender, as the first-chance event would call it. The
                // exception's type name and its message are then expected as separate Info lines.
                StandardExceptionHandler.FirstChance(null, new System.Runtime.ExceptionServices.FirstChanceExceptionEventArgs(new InvalidCastException("cast")));
                // Flushes before reading the target so every write has reached it.
                LogManager.Flush();

                Assert.Contains("Warn|disk low", memory.Logs);
                Assert.Contains(memory.Logs, l => l.StartsWith("Info|loading:") && l.Contains("EXCEPTION Error Message: outer") && l.Contains("Inner Exception: inner"));
                // An Info line with an empty message is also expected among the logs.
                Assert.Contains("Info|", memory.Logs);
                Assert.Contains("Info|InvalidCastException", memory.Logs);
                Assert.Contains(memory.Logs, l => l.StartsWith("Info|Exception:EXCEPTION Error Message: cast"));
            }
            finally
            {
                LogManager.Configuration = null;
            }
        }
    }
}
