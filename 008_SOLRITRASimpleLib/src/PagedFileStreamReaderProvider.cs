/*
 * Opens a paged file stream in the layout PagedFileStreamWriter produces. It reads the trailer
 * once, at construction, to build the page list, the named-page index and the bookmark table, and
 * then returns page contents on demand. Each page read opens the file, reads that page's cooked
 * bytes and turns them back into raw bytes through Streamer.RawMemoryStream. It uses the
 * compression mode, key and IV taken from the trailer. Decoded pages are held in a most-recent
 * slot plus a weak reference per page, all under one lock. Readers walk unnamed pages and jump to
 * bookmarks through this provider, and the writer's append path uses GetMetaData and
 * DuplicateToStream.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using System.Linq;

namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// This is the central class for reading in page based filestreams
    /// </summary>
    public class PagedFileStreamReaderProvider : IDisposable
    {
        /// <summary>
        /// Distance from the end of the file back to the version field in the current trailer
        /// layout; files of 100 bytes or more are probed here first.
        /// </summary>
        private const int OFFSET = 87;
        /// <summary>
        /// Distance from the end back to the version field in the older layout, tried when the
        /// first probe gives no version from 1 to MaxFileStreamVersion.
        /// </summary>
        private const int LEGACY_OFFSET = 43;
        /// <summary>
        /// Bytes just before the version field, read back in order as the trailer start, the
        /// encrypted flag and the compression mode.
        /// </summary>
        private const int PRE_TRAILER_SIZE = 13;
        /// <summary>
        /// Stored in hashVersion; LEGACY_HASH_VERSION replaces it when the file falls back to
        /// LEGACY_OFFSET.
        /// </summary>
        private const int CURRENT_HASH_VERSION = 512;
        private const int LEGACY_HASH_VERSION = 1;
        /// <summary>
        /// The writer puts this marker as the last bytes of the file; a file that does not end with
        /// it is deleted at load.
        /// </summary>
        private const string eofIndicator = "$PF";
        /// <summary>
        /// A version outside 1 to this value means the field was not read from the right place.
        /// </summary>
        private const int MaxFileStreamVersion = 100;

        /// <summary>
        /// Every page in file order; a page's place in this list equals its PageIndex, and
        /// pageDataReferences is indexed the same way.
        /// </summary>
        private readonly List<PagedFileStreamPageInfo> pageList = new List<PagedFileStreamPageInfo>();
        private readonly Dictionary<string, PagedFileStreamPageInfo> namedPages = new Dictionary<string, PagedFileStreamPageInfo>();
        /// <summary>
        /// Bookmarks in trailer order; bookMarkDictionary holds the same objects by name.
        /// </summary>
        private readonly List<PagedFileStreamBookMark> bookMarkList = new List<PagedFileStreamBookMark>();
        private readonly Dictionary<string, PagedFileStreamBookMark> bookMarkDictionary = new Dictionary<string, PagedFileStreamBookMark>();
        /// <summary>
        /// One slot per page, by PageIndex, holding a weak reference to that page's decoded bytes
        /// once it has been read, so the garbage collector can drop them and a later read decodes
        /// the page again.
        /// </summary>
        private readonly List<WeakReference> pageDataReferences = new List<WeakReference>();
        private int hashVersion;

        /// <summary>
        /// Stays ZLib unless the trailer gives a mode from 0 to 2.
        /// </summary>
        private CompressionMode compressMode = CompressionMode.ZLib;
        /// <summary>
        /// Index of the page held in MostRecentPageData, or -1 before any page is read; read and
        /// written under the shared lock.
        /// </summary>
        public int MostRecentPageIndex
        {
            get { lock (_LockPagedFileStreamReaderProvider) { return _MostRecentPageIndex; } }
            set { lock (_LockPagedFileStreamReaderProvider) { _MostRecentPageIndex = value; } }
        }
        protected int _MostRecentPageIndex = -1;

        protected string fileName = "";
        private bool disposed = false;
        private KeyRMS encryptionKey;
        private InitVector encryptionIV;
        private bool encrypted;
        private int pagedFileStreamVersion;

        /// <summary>
        /// Decoded bytes of the page at MostRecentPageIndex, held strongly so repeated reads of one
        /// page skip the weak-reference lookup.
        /// </summary>
        public byte[] MostRecentPageData
        {
            get { lock (_LockPagedFileStreamReaderProvider) { return _MostRecentPageData; } }
            set { lock (_LockPagedFileStreamReaderProvider) { _MostRecentPageData = value; } }
        }
        protected byte[] _MostRecentPageData;
        /// <summary>
        /// Sum of RawLength over all loaded pages, named ones included.
        /// </summary>
        private long rawLength = 0;

        public long RawLength
        {
            get { return rawLength; }
        }
        public string FileName
        {
            get { return fileName; }
        }
        private Hash dataHash;

        /// <summary>
        /// One lock for the page cache and for DuplicateToStream; it is public, so outside code can
        /// also take it.
        /// </summary>
        public readonly object _LockPagedFileStreamReaderProvider = new object();
        public Hash DataHash
        {
            get
            {
                return dataHash;
            }
        }

        /// <summary>
        /// Process-wide counters, raised with Interlocked: one for a hit on the most-recent page,
        /// one for a weak reference still alive, one for a reference already collected.
        /// </summary>
        public static int CurrentPageHitCount = 0;
        public static int WeakRefHitCount = 0;
        public static int WeakRefMissCount = 0;

        /// <summary>
        /// Loads the trailer at once through ReaderInit, so every file check happens during
        /// construction.
        /// </summary>
        public PagedFileStreamReaderProvider(string fileName, KeyRMS _encryptionKey = null)
        {
            this.fileName = fileName;
            this.encryptionKey = _encryptionKey;
            hashVersion = CURRENT_HASH_VERSION;
            ReaderInit();
        }

        /// <summary>
        /// Returns a new list, so callers can change it without touching the index.
        /// </summary>
        public List<string> GetNamedPagesTOC()
        {
            var namedPageTOC = new List<string>();
            foreach (var name in namedPages.Keys)
            {
                namedPageTOC.Add(name);
            }
            return namedPageTOC;
        }

        /// <summary>
        /// Returns decoded page bytes. It checks the most-recent slot first, then the page's weak
        /// reference, and only then reads CookedLength bytes from page.Position and decodes them.
        /// The file is opened and closed on each miss, and decoding runs inside the lock, so
        /// concurrent misses run one after another. The array returned is the cached one itself.
        /// </summary>
        private byte[] GetPageData(PagedFileStreamPageInfo page)
        {
            int pageIndex = page.PageIndex;

            lock (_LockPagedFileStreamReaderProvider)
            {
                if (pageIndex == _MostRecentPageIndex)
                {
                    Interlocked.Increment(ref CurrentPageHitCount);
                    return _MostRecentPageData;
                }
            }

            byte[] dataOut = null;
            lock (_LockPagedFileStreamReaderProvider)
            {
                // A null slot means the page was never read; a reference whose Target is null
                // means the bytes were collected, which counts as a miss.
                if (pageDataReferences[pageIndex] != null)
                {
                    dataOut = pageDataReferences[pageIndex].Target as byte[];
                    if (dataOut == null)
                    {
                        Interlocked.Increment(ref WeakRefMissCount);
                    }
                    else
                    {
                        Interlocked.Increment(ref WeakRefHitCount);
                    }
                }

                if (dataOut == null)
                {
                    byte[] dataIn = new byte[page.CookedLength];
                    FileStreamSOLRITRA file_stream = null;
                    try
                    {
                        file_stream = new FileStreamSOLRITRA(fileName, FileMode.Open, System.IO.FileAccess.Read, FileShare.Read);
                        file_stream.Position = page.Position;
                        file_stream.Read(dataIn, 0, page.CookedLength);
                    }
                    finally
                    {
                        if (file_stream != null)  {file_stream.CloseAndDispose();}
                    }
                    var memoryStreamCooked = MemoryStreamProvider.Instance.GetMemoryStream();
                    memoryStreamCooked.Write(dataIn, 0, page.CookedLength);
                    // Reverses the writer's cooking, using the compression mode, key and IV read
                    // from the trailer.
                    MemoryStream memory_stream = Streamer.RawMemoryStream(memoryStreamCooked, compressMode, encryptionKey, encryptionIV);
                    dataOut = memory_stream.ToArray();
                    memoryStreamCooked.Dispose();
                    memory_stream.Dispose();
                    // Only a weak reference is stored per page; the strong hold is the most-recent
                    // slot set below.
                    pageDataReferences[pageIndex] = new WeakReference(dataOut);
                }
                // Set on both the hit path and the miss path, so the next request for this page
                // returns at the first check.
                _MostRecentPageData = dataOut;
                _MostRecentPageIndex = pageIndex;
                return dataOut;
            }
        }

        /// <summary>
        /// Loads the page into the reader and resets its position to the page start.
        /// CurrentPageStartPosition is the sum of RawLength over earlier unnamed pages, which makes
        /// it this page's offset within all unnamed data read as one stream. Example: an unnamed
        /// page of 8388608 bytes, then a named page, then an unnamed page at index 2 gives a start
        /// of 8388608.
        /// </summary>
        private byte[] ReadPageAsByteArray(PagedFileStreamPageInfo page, PagedFileStreamReader pagedFileStreamReader)
        {
            int pageIndex = page.PageIndex;

            byte[] dataOut = GetPageData(page);
            pagedFileStreamReader.CurrentPage = dataOut;
            pagedFileStreamReader.PositionInCurrentPage = 0;
            pagedFileStreamReader.CurrentPageIndex = pageIndex;
            pagedFileStreamReader.CurrentPageLength = pagedFileStreamReader.CurrentPage.Length;

            long currentPageStartPosition = 0;
            for (int i = 0; i < pageIndex; i++)
            {
                if (pageList[i].PageName == null)
                {
                    currentPageStartPosition += pageList[i].RawLength;
                }
            }
            pagedFileStreamReader.CurrentPageStartPosition = currentPageStartPosition;
            return dataOut;
        }
        
        public MemoryStream ReadPageAsStream(PagedFileStreamPageInfo page)
        {
            // Wraps the cached array without copying it, so bytes changed through this stream
            // change what later reads of the page return; callers should only read.
            MemoryStream memoryStream = new MemoryStream(GetPageData(page));
            return memoryStream;
        }

        /// <summary>
        /// Builds a copy of the loaded layout for PagedFileStreamWriter.DuplicateForAppend. Pages
        /// and bookmarks are cloned, so the writer can edit its lists without changing this
        /// provider. NamedPages and BookMarkDictionary point at the same clones as the lists.
        /// </summary>
        public PagedFileStreamMetaData GetMetaData()
        {
            PagedFileStreamMetaData metaData = new PagedFileStreamMetaData()
            {
                EncryptionKey = encryptionKey,
                EncryptionIV = encryptionIV,
                Encrypted = encrypted,
                CompressMode = compressMode,
                PagedFileStreamVersion = pagedFileStreamVersion,
                PageList = new List<PagedFileStreamPageInfo>(),
                NamedPages = new Dictionary<string, PagedFileStreamPageInfo>()
            };
            foreach (var pageInfo in pageList)
            {
                PagedFileStreamPageInfo clonedPage = pageInfo.Clone();
                metaData.PageList.Add(clonedPage);
                if (clonedPage.PageName != null)
                {
                    metaData.NamedPages.Add(clonedPage.PageName, clonedPage);                    
                }
            }
            metaData.BookMarkList = new List<PagedFileStreamBookMark>();
            metaData.BookMarkDictionary = new Dictionary<string, PagedFileStreamBookMark>();
            foreach (var pagedFileStreamBookMark in bookMarkList)
            {
                PagedFileStreamBookMark clonedMark = pagedFileStreamBookMark.Clone();
                metaData.BookMarkList.Add(clonedMark);
                metaData.BookMarkDictionary.Add(clonedMark.BookMarkName,clonedMark);
            }
            return metaData;
        }

        /// <summary>
        /// Each call gives a separate reader with its own position; all readers share this
        /// provider's cache.
        /// </summary>
        public PagedFileStreamReader GetPagedFileStreamReader()
        {
            PagedFileStreamReader pagedFileStreamReader = new PagedFileStreamReader(this);
            return pagedFileStreamReader;
        }

        /// <summary>
        /// Reads the trailer from the end of the file. It checks the end marker, then looks for a
        /// version from 1 to MaxFileStreamVersion at Length - OFFSET when the file has at least 100
        /// bytes. Failing that, it looks at Length - LEGACY_OFFSET and expects a 20-byte hash. Page
        /// and bookmark tables load only for version 1, and a file with another valid version is
        /// deleted. For a 1000-byte file the probes read at positions 913 and 957.
        /// </summary>
        private void ReaderInit()
        {
            FileStreamSOLRITRA file_stream = null;
            try
            {
                file_stream = new FileStreamSOLRITRA(fileName, FileMode.Open, System.IO.FileAccess.Read, FileShare.Read);

                // An empty file is deleted and the provider keeps empty tables.
                if (file_stream.Length == 0)
                {
                    file_stream.Close();
                    File.Delete(fileName);
                    return;
                }
                // The last three bytes must be the ASCII end marker.
                file_stream.Position = file_stream.Length - eofIndicator.Length;
                string eof = System.Text.Encoding.ASCII.GetString(Streamer.ReadBytes(file_stream, eofIndicator.Length));
                if (eof != eofIndicator)
                {
                    file_stream.Close();
                    File.Delete(fileName);
                    return;
                }
                long offset = OFFSET;
                int trailerSize = 64;
                if (file_stream.Length >= 100)
                {
                    file_stream.Position = file_stream.Length - offset;
                    pagedFileStreamVersion = Streamer.ReadInt32(file_stream);
                }
                else
                {
                    //for files that cant even contain a version number, dont even bother testing valid file version.
                    //LEGACY.
                    pagedFileStreamVersion = 0;
                }
                if (pagedFileStreamVersion < 1 || pagedFileStreamVersion > MaxFileStreamVersion)
                {
                    //this should be legacy files.
                    hashVersion = LEGACY_HASH_VERSION;
                    offset = LEGACY_OFFSET;
                    trailerSize = 20;
                    // A file shorter than 56 bytes cannot hold the older trailer and is rejected
                    // rather than read at a negative position.
                    if (file_stream.Length < LEGACY_OFFSET + PRE_TRAILER_SIZE)
                    {
                        throw new RMSPagedFileStreamException($"Paged File Stream is too short to contain a trailer: Length = {file_stream.Length}, " +
                            $"minimum = {LEGACY_OFFSET + PRE_TRAILER_SIZE}, FileName = {fileName}");
                    }
                    file_stream.Position = file_stream.Length - offset;
                    pagedFileStreamVersion = Streamer.ReadInt32(file_stream);
                }
                // Neither probe found a plausible version, so the file is reported as corrupt
                // instead of being deleted.
                if (pagedFileStreamVersion < 1 || pagedFileStreamVersion > MaxFileStreamVersion)
                {
                    throw new RMSPagedFileStreamException($"Paged File Stream may be corrupt: PagedFileStreamVersion = {pagedFileStreamVersion}, HashVersion = {hashVersion}, Offset = {offset}");
                }
                // Reading continues right after the version field: the hash first, then the IV.
                dataHash = Streamer.ReadBytes(file_stream, trailerSize);
                encryptionIV = Streamer.ReadInitVector(file_stream);
                if (pagedFileStreamVersion == 1 && offset > 0)
                {
                    // Steps back PRE_TRAILER_SIZE bytes before the version field to read the
                    // trailer start, the encrypted flag and the compression mode.
                    file_stream.Position = file_stream.Length - offset - PRE_TRAILER_SIZE;
                    long start_trailer = Streamer.ReadLong(file_stream);
                    encrypted = Streamer.ReadBool(file_stream);
                    // A key given for an unencrypted file is dropped, so pages are decoded with no
                    // key.
                    if (!encrypted && encryptionKey != null)
                    {
                        StandardLogger.InfoBreak("");
                        encryptionKey = null;
                    }
                    int cm = Streamer.ReadInt32(file_stream);
                    // A mode outside 0 to 2 falls back to ZLib instead of failing.
                    if (cm < 0 || cm > 2)
                    {
                        compressMode = CompressionMode.ZLib;
                    }
                    else
                    {
                        compressMode = (CompressionMode)cm;
                    }

                    // The page and bookmark tables start at the position the writer recorded
                    // before writing them.
                    file_stream.Position = start_trailer;
                    int nPage = Streamer.ReadUIntVarIntAsInt(file_stream);
                    for (int i = 0; i < nPage; i++)
                    {
                        PagedFileStreamPageInfo pageInfo = new PagedFileStreamPageInfo();
                        pageInfo.LoadFromStream(file_stream);
                        // PageIndex is not stored in the file, so it comes from load order; a
                        // repeated page name makes Dictionary.Add throw.
                        pageInfo.PageIndex = pageList.Count;
                        pageList.Add(pageInfo);
                        if (pageInfo.PageName != null)
                        {
                            namedPages.Add(pageInfo.PageName, pageInfo);
                        }
                        rawLength += pageInfo.RawLength;
                        // Adds the empty cache slot that GetPageData indexes by PageIndex.
                        pageDataReferences.Add(null);
                    }

                    int nBookmark = Streamer.ReadUIntVarIntAsInt(file_stream);
                    for (int i = 0; i < nBookmark; i++)
                    {
                        PagedFileStreamBookMark bookMark = new PagedFileStreamBookMark();
                        bookMark.LoadFromStream(file_stream);
                        bookMarkList.Add(bookMark);
                        // A repeated bookmark name throws here.
                        bookMarkDictionary.Add(bookMark.BookMarkName, bookMark);
                    }
                    return;
                }
                // Reached only for a valid version other than 1.
                file_stream.Close();
                File.Delete(fileName);
            }
            finally
            {
                if (file_stream != null)  {file_stream.CloseAndDispose();}
            }
        }

        /// <summary>
        /// Moves the reader to the next unnamed page after its current one, skipping named pages.
        /// If none is left, it sets NoMoreData and keeps the current page loaded. Example: with
        /// unnamed page 0, named page 1 and unnamed page 2, a reader on page 0 moves to page 2, and
        /// a reader on page 2 gets NoMoreData.
        /// </summary>
        public void ReadNextUnnamedPage(PagedFileStreamReader pagedFileStreamReader)
        {
            int offset = pagedFileStreamReader.CurrentPageIndex;
            while (offset < (pageList.Count - 1))
            {
                offset++;
                if (pageList[offset].PageName == null)
                {
                    ReadPageAsByteArray(pageList[offset], pagedFileStreamReader);
                    return;
                }
            }
            pagedFileStreamReader.NoMoreData = true;
        }

        public MemoryStream ReadNamedPage(string pageName)
        {
            // An unknown name throws KeyNotFoundException; names from GetNamedPagesTOC are always
            // present.
            PagedFileStreamPageInfo fileStringPage = namedPages[pageName];
            return ReadPageAsStream(fileStringPage);
        }
        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Only marks the provider as disposed; no file stays open between calls, because each read
        /// opens and closes its own stream.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (!disposed)
            {
                disposed = true;
            }
        }

        #endregion

        public void Close()
        {
        }

        /// <summary>
        /// For an unknown name it returns false and leaves the reader unchanged.
        /// </summary>
        public bool TryGotoBookMark(PagedFileStreamReader pagedFileStreamReader,string bookMarkName)
        {
            if (!bookMarkDictionary.ContainsKey(bookMarkName))
            {
                return false;
            }
            GotoBookMark(pagedFileStreamReader, bookMarkName);
            return true;
        }

        /// <summary>
        /// Loads the bookmark's page only when the reader is on a different page, then sets the
        /// position inside the decoded page and clears NoMoreData so reading can resume. An unknown
        /// name throws KeyNotFoundException.
        /// </summary>
        public void GotoBookMark(PagedFileStreamReader pagedFileStreamReader, string bookMarkName)
        {
            PagedFileStreamBookMark bookMark = bookMarkDictionary[bookMarkName];
            if (bookMark.PageIndex != pagedFileStreamReader.CurrentPageIndex)
            {
                PagedFileStreamPageInfo page = pageList[bookMark.PageIndex];
                ReadPageAsByteArray(page, pagedFileStreamReader);
            }
            pagedFileStreamReader.PositionInCurrentPage = bookMark.Position;
            pagedFileStreamReader.NoMoreData = false;
        }
        
        /// <summary>
        /// Copies the first bytesToDuplicate bytes of the file, unchanged, into outputFileStream in
        /// chunks of at most 8 MiB while holding the shared lock. A short read throws
        /// RMSPagedFileStreamException, and a count of zero copies nothing. For 20 MiB it reads 8
        /// MiB, 8 MiB and then 4 MiB.
        /// </summary>
        public void DuplicateToStream(FileStream outputFileStream, long bytesToDuplicate)
        {
            int bufferSize = 1024*1024*8; // eight megabytes
            byte[] bytes = new byte[bufferSize];
            long totalBytesRead = 0;
            lock (_LockPagedFileStreamReaderProvider)
            {
                FileStreamSOLRITRA inputFileStream = null;
                try
                {
                    inputFileStream = new FileStreamSOLRITRA(fileName, FileMode.Open, System.IO.FileAccess.Read, FileShare.Read);
                    inputFileStream.Position = 0;
                    long bytesRequired;
                    while (totalBytesRead < bytesToDuplicate)
                    {
                        bytesRequired = bytesToDuplicate - totalBytesRead;
                        int bytesToRead;
                        if (bytesRequired > bufferSize)
                        {
                            bytesToRead = bufferSize;
                        }
                        else
                        {
                            bytesToRead = (int)bytesRequired;
                        }
                        if (inputFileStream.Read(bytes, 0, bytesToRead) != bytesToRead)
                        {
                            throw new RMSPagedFileStreamException("Failed to read expected number of bytes in DuplicateToStream");
                        }
                        outputFileStream.Write(bytes, 0, bytesToRead);
                        totalBytesRead += bytesToRead;
                    }
                }
                finally
                {
                    if (inputFileStream != null)
                    {
                        inputFileStream.CloseAndDispose();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Points to a location in a paged filestream
    /// </summary>
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class PagedFileStreamBookMark : IStreamable
    {
        /// <summary>
        /// Name of the book mark
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public string BookMarkName;
        /// <summary>
        /// Index of the page to point to
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public int PageIndex;
        /// <summary>
        /// Position inside the page to return to
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public int Position;

        /// <summary>
        /// Saves this object to the stream
        /// </summary>
        /// <param name="s">Stream to save this object to</param>
        public void SaveToStream(Stream s)
        {
            // Writes a Base128 length prefix before the message, so LoadFromStream can read
            // exactly one bookmark at a time from the trailer.
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);

        }

        /// <summary>
        /// Loads this object up from a stream
        /// </summary>
        /// <param name="s">Stream to load this object from</param>
        public void LoadFromStream(Stream s)
        {
            // Merges the read values into this instance, so it is used on a freshly created
            // bookmark.
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Clones this object and returns a copy/clone
        /// </summary>
        /// <returns>a copy of this object</returns>
        public PagedFileStreamBookMark Clone()
        {
            PagedFileStreamBookMark clone = new PagedFileStreamBookMark();
            clone.BookMarkName = BookMarkName;
            clone.PageIndex = PageIndex;
            clone.Position = Position;
            return clone;
        }
    }
    /// <summary>
    /// One page as stored in the trailer: where its cooked bytes start, its raw and cooked sizes,
    /// its hash and an optional name; a null PageName marks a page in the unnamed data sequence.
    /// </summary>
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class PagedFileStreamPageInfo : IStreamable
    {
        /// <summary>
        /// File offset of the page's cooked bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public long Position;
        /// <summary>
        /// Size before cooking; at most 8 MiB for pages that come from the writer's buffer.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public int RawLength;
        [ProtoBuf.ProtoMember(3)]
        public int CookedLength;
        [ProtoBuf.ProtoMember(4)]
        public Hash Hash;
        [ProtoBuf.ProtoMember(5)]
        public string PageName;
        /// <summary>
        /// Not a ProtoMember, so it is not saved; the reader sets it from load order and the writer
        /// from pageList.Count.
        /// </summary>
        public int PageIndex;
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public PagedFileStreamPageInfo Clone()
        {
            PagedFileStreamPageInfo clone = new PagedFileStreamPageInfo();
            clone.Position = Position;
            clone.RawLength = RawLength;
            clone.CookedLength = CookedLength;
            clone.Hash = Hash;
            clone.PageName = PageName;
            clone.PageIndex = PageIndex;
            return clone;
        }
    }
}
