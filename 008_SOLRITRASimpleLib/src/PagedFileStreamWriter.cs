/*
 * Writes a paged file stream. Bytes are buffered in memory up to 8 MiB per page, and each full
 * page is hashed, cooked by Streamer.CookStream with the chosen compression, optional key and one
 * IV, and appended to the file. Its position, sizes and hash are recorded at the same time. Named
 * pages are cooked and written at once as pages of their own, and bookmarks wait in a pending list
 * until the page they fall in is written. Close writes the last page, the page and bookmark
 * tables, and a trailer ending in the marker that PagedFileStreamReaderProvider reads back from
 * the end of the file.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System;
using System.Data;
using System.Xml.Serialization;
using System.Windows;
using System.Linq;
using Microsoft.Win32.SafeHandles;

namespace SOLRITRA.SimpleLib
{
    public class PagedFileStreamWriter : Stream, IDisposable
    {
        #region Stream API

        /// <summary>
        /// Only forward writes are supported; reading, seeking, Length and Position all throw.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void Flush()
        {
            fileStream.Flush();
        }

        public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public override long Length { get { throw new NotSupportedException(); } }

        /// <summary>
        /// Valid only after Close has written the trailer.
        /// </summary>
        public long FinalLength { get { if (state != PagedFileStreamWriterState.Closed) { throw new InvalidOperationException("Cant get final length before close"); } return finalLength; } }

        public override bool CanWrite
        {
            get { return true; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanRead
        {
            get { return false; }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Declared with new, so it runs only when called through a PagedFileStreamWriter
        /// reference; a call through a Stream reference reaches the base implementation instead.
        /// </summary>
        public new void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Writes the trailer through Close if the writer is still open, so disposing an open
        /// writer still leaves a complete file.
        /// </summary>
        protected new virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                disposed = true;
                if (state == PagedFileStreamWriterState.Open)
                {
                    Close();
                }
                if (disposing)
                {
                    fileStream.Dispose();
                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Holds the bytes of the unnamed page being built; WritePage replaces it with a fresh
        /// stream after each page.
        /// </summary>
        private MemoryStream memoryStream = MemoryStreamProvider.Instance.GetMemoryStream();
        private FileStreamSOLRITRA fileStream;

        /// <summary>
        /// Buffered pages hold at most this many raw bytes; writes that would cross it are split.
        /// </summary>
        private const int maxPageSize = 1024 * 1024 * 8;
        /// <summary>
        /// The reader loads page tables only for version 1.
        /// </summary>
        private const int pagedFileStreamVersion = 1;
        private const string eofIndicator = "$PF";
        internal const bool WriteLegacyTrailer = true;

        private List<PagedFileStreamPageInfo> pageList = new List<PagedFileStreamPageInfo>();
        private Dictionary<string, PagedFileStreamPageInfo> namedPages = new Dictionary<string, PagedFileStreamPageInfo>();
        /// <summary>
        /// Bookmarks added since the last page was written; WritePage fills in their PageIndex.
        /// </summary>
        private List<PagedFileStreamBookMark> pendingBookMarkList = new List<PagedFileStreamBookMark>();
        private List<PagedFileStreamBookMark> bookMarkList = new List<PagedFileStreamBookMark>();
        private Dictionary<string, PagedFileStreamBookMark> bookMarkDictionary = new Dictionary<string, PagedFileStreamBookMark>();
        KeyRMS encryptionKey;
        InitVector encryptionIV;
        CompressionMode compressMode;
        bool encrypt;

        private enum PagedFileStreamWriterState { Open, Closed };
        PagedFileStreamWriterState state;
        private long finalLength;
        private bool disposed = false;
        private Hash dataHash;
        /// <summary>
        /// Opens the file in the constructor; the compression mode and key apply to every page this
        /// writer cooks.
        /// </summary>
        public PagedFileStreamWriter(string fileName, CompressionMode _compressionMode, KeyRMS _encryptionKey = null)
        {
            WriterInit(fileName, _compressionMode, _encryptionKey);
        }

        private void WriterInit(string fileName, CompressionMode _compressionMode, KeyRMS _encryptionKey = null)
        {
            encryptionKey = _encryptionKey;
            // Encryption is on exactly when a key is given, and each writer starts with a new IV.
            encrypt = encryptionKey != null;
            encryptionIV = InitVector.NewInitVector();
            compressMode = _compressionMode;
            try
            {
                string dirName = Path.GetDirectoryName(fileName);
                // Creates a missing parent folder before the file is opened.
                if (dirName != null && !Directory.Exists(dirName))
                {
                    Directory.CreateDirectory(dirName);
                }

                // An existing file is truncated and written from position 0.
                fileStream = new FileStreamSOLRITRA(fileName, FileMode.Create, System.IO.FileAccess.Write);
                state = PagedFileStreamWriterState.Open;
            }
            catch (Exception)
            {
                if (fileStream != null) fileStream.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Makes this writer continue an existing file and must run before anything is written. It
        /// takes the provider's cloned tables and IV and copies the cooked bytes that stay
        /// unchanged. The old trailer is left out because Close writes a new one. An unnamed last
        /// page is reopened: copying stops at its start, it leaves the tables, its bookmarks return
        /// to pending, and its decoded bytes become the buffer, so new data joins that page. With
        /// pages at 0 and 5000 and the last unnamed, 5000 bytes are copied.
        /// </summary>
        public void DuplicateForAppend(PagedFileStreamReaderProvider pagedFileStreamReaderProvider)
        {
            if (fileStream.Position != 0)
            {
                throw new Exception("DuplicateForAppend called with data already present in writer filestream");
            }
            PagedFileStreamMetaData metaData = pagedFileStreamReaderProvider.GetMetaData();
            // With no pages, nothing is copied and the writer keeps its own IV.
            if (metaData.PageList.Count > 0)
            {
                PagedFileStreamPageInfo lastPage = metaData.PageList.Last();
                pageList = metaData.PageList;
                namedPages = metaData.NamedPages;
                bookMarkList = metaData.BookMarkList;
                bookMarkDictionary = metaData.BookMarkDictionary;
                // Reusing the IV keeps copied pages and new pages under the single IV that the
                // trailer records.
                encryptionIV = metaData.EncryptionIV;
                long bytesToDuplicate;
                if (lastPage.PageName == null)
                {
                    bytesToDuplicate = lastPage.Position;

                    //last page is unnamed.
                    pageList.Remove(lastPage);
                    List<PagedFileStreamBookMark> markStoRemove = new List<PagedFileStreamBookMark>();
                    foreach (var bookMark in bookMarkList)
                    {
                        if (bookMark.PageIndex == lastPage.PageIndex)
                        {
                            markStoRemove.Add(bookMark);
                        }
                    }
                    foreach (var bookMark in markStoRemove)
                    {
                        bookMarkList.Remove(bookMark);
                        bookMarkDictionary.Remove(bookMark.BookMarkName);
                        pendingBookMarkList.Add(bookMark);
                    }
                    //need to load last page as our current memory stream buffer.
                    memoryStream = MemoryStreamProvider.Instance.GetMemoryStream(pagedFileStreamReaderProvider.ReadPageAsStream(lastPage).ToArray());
                    //seek to end of memory stream as appends are all that's allowed.
                    memoryStream.Position = memoryStream.Length;
                }
                else
                {
                    //last page is a named page, so the upcoming data is a new named page entirely.
                    bytesToDuplicate = lastPage.Position + lastPage.CookedLength;
                }
                pagedFileStreamReaderProvider.DuplicateToStream(fileStream, bytesToDuplicate);
            }
        }

        #endregion
        /// <summary>
        /// Cooks the whole stream and writes it at once as its own page at the current file
        /// position, bypassing the buffer; buffered unnamed data and pending bookmarks wait for a
        /// later page. A repeated name makes namedPages.Add throw after the bytes are already in
        /// the file.
        /// </summary>
        public void WriteNamedPage(string pageName, MemoryStream streamToWrite)
        {
            streamToWrite.Position = 0;
            PagedFileStreamPageInfo pageInfo = new PagedFileStreamPageInfo()
            {
                PageIndex = pageList.Count,
                PageName = pageName,
                Position = fileStream.Position,
                RawLength = (int)streamToWrite.Length,
                Hash = streamToWrite.CalcHash(),
            };
            MemoryStream encodedStream = Streamer.CookStream(streamToWrite, compressMode, encryptionKey, encryptionIV);
            pageInfo.CookedLength = (int)encodedStream.Length;
            encodedStream.CopyTo(fileStream);
            pageList.Add(pageInfo);
            namedPages.Add(pageName, pageInfo);
        }

        /// <summary>
        /// Copies from the stream's current position to its end. When that would pass 8 MiB, it
        /// fills the buffer to exactly 8 MiB, writes the page and recurses for the rest. Example:
        /// with 6 MiB buffered and 5 MiB to add, 2 MiB complete the page and 3 MiB start the next
        /// one.
        /// </summary>
        public void Write(Stream streamToWrite)
        {
            long bytesToWrite = streamToWrite.Length - streamToWrite.Position;
            if (memoryStream.Length + bytesToWrite > maxPageSize)
            {
                int firstChunkSize = maxPageSize - (int)memoryStream.Length;
                byte[] chunk = new byte[firstChunkSize];
                int read = 0;
                while (read < firstChunkSize)
                {
                    int n = streamToWrite.Read(chunk, read, firstChunkSize - read);
                    // The stream ended early; the bytes read so far still go into the page.
                    if (n == 0) break;
                    read += n;
                }
                memoryStream.Write(chunk,0,read);
                WritePage();
                Write(streamToWrite);
                return;
            }
            streamToWrite.CopyTo(memoryStream);

        }

        public override void WriteByte(byte b)
        {
            // Writes out a full buffer before adding the byte, so a page never exceeds 8 MiB.
            if (memoryStream.Length + 1 > maxPageSize)
            {
                WritePage();
                WriteByte(b);
                return;
            }
            memoryStream.WriteByte(b);
        }

        /// <summary>
        /// Splits the same way as Write(Stream): with 10 bytes of room and a count of 25, 10 bytes
        /// complete the page and the other 15 start the next one.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            long total = count;
            if (memoryStream.Length + total > maxPageSize)
            {

                int firstChunkSize = maxPageSize - (int) memoryStream.Length;
                memoryStream.Write(buffer, offset, firstChunkSize);
                WritePage();
                Write(buffer, offset + firstChunkSize, count - firstChunkSize);
                return;
            }
            memoryStream.Write(buffer, offset, count);
        }

        private void WritePage()
        {
            // An empty buffer makes no page, so FinishCurrentPage or Close with nothing buffered
            // adds nothing.
            if (memoryStream.Length == 0)
            {
                return;
            }
            memoryStream.Position = 0;
            PagedFileStreamPageInfo pageInfo = new PagedFileStreamPageInfo();
            // Equals pageList.Count before the add, so it matches this page's place in the list.
            pageInfo.PageIndex = pageList.Count;
            pageInfo.Position = fileStream.Position;
            pageInfo.RawLength = (int)memoryStream.Length;
            pageInfo.Hash = memoryStream.CalcHash();
            // Pending bookmarks belong to the page being written now; their positions are already
            // offsets within this buffer.
            foreach (PagedFileStreamBookMark pagedFileStreamBookMark in pendingBookMarkList)
            {
                pagedFileStreamBookMark.PageIndex = pageList.Count;
                bookMarkList.Add(pagedFileStreamBookMark);
                bookMarkDictionary.Add(pagedFileStreamBookMark.BookMarkName, pagedFileStreamBookMark);
            }
            pendingBookMarkList.Clear();
            MemoryStream encodedStream = Streamer.CookStream(memoryStream, compressMode, encryptionKey, encryptionIV);
            pageInfo.CookedLength = (int)encodedStream.Length;
            encodedStream.CopyTo(fileStream);
            pageList.Add(pageInfo);
            encodedStream.Dispose();
            // CookStream may return the buffer itself, and in that case the Dispose above has
            // already released it.
            if (!ReferenceEquals(encodedStream, memoryStream))
            {
                memoryStream.Dispose();
            }
            memoryStream = MemoryStreamProvider.Instance.GetMemoryStream(); 
        }

        /// <summary>
        /// Concatenates the first 64 bytes of each page hash in page order, named pages included,
        /// and hashes the result with the legacy hash; three pages give 192 input bytes.
        /// </summary>
        protected Hash CalcHash()
        {
            var ms_hash_input = MemoryStreamProvider.Instance.GetMemoryStream();
            var arrPageList = pageList.ToArray();
            foreach (var pageInfo in arrPageList)
            {
                ms_hash_input.Write(pageInfo.Hash, 0, 64);
            }
            ms_hash_input.Position = 0;
            return ms_hash_input.CalcLegacyHash();
        }

        public Hash DataHash
        {
            get
            {
                if (state != PagedFileStreamWriterState.Closed)
                {
                    throw new InvalidOperationException("Cant get hash before calling close");
                }
                return dataHash;
            }
        }

        public void FinishCurrentPage()
        {
            WritePage();
        }

        /// <summary>
        /// Records the current offset in the page buffer, and the page index is set when that page
        /// is written. If the buffer is exactly full, the mark holds the page's end and stays with
        /// that page.
        /// </summary>
        public void AddBookMark(string bookMarkName)
        {
            PagedFileStreamBookMark pagedFileStreamBookMark = new PagedFileStreamBookMark();
            pagedFileStreamBookMark.BookMarkName = bookMarkName;
            pagedFileStreamBookMark.Position = (int)memoryStream.Position;
            pendingBookMarkList.Add(pagedFileStreamBookMark);
        }

        /// <summary>
        /// Order matters here. The last page must be written before CalcHash so its hash is
        /// included, and the trailer start is taken afterwards so it points at the page count. The
        /// reader finds the fields after the tables by counting back from the end of the file, so
        /// their order must match ReaderInit. A second call does nothing.
        /// </summary>
        public void Close()
        {
            if (state != PagedFileStreamWriterState.Closed)
            {
                WritePage();
                dataHash = CalcHash();
                long starTrailer = fileStream.Position;
                Streamer.WriteUIntVarInt(fileStream, pageList.Count);
                foreach (PagedFileStreamPageInfo pageInfo in pageList)
                {
                    pageInfo.SaveToStream(fileStream);
                }
                Streamer.WriteUIntVarInt(fileStream, bookMarkList.Count);
                foreach (PagedFileStreamBookMark bookMark in bookMarkList)
                {
                    bookMark.SaveToStream(fileStream);
                }

                Streamer.WriteLong(fileStream, starTrailer);
                Streamer.WriteBool(fileStream, encrypt);
                Streamer.WriteInt32(fileStream, (int)compressMode);
                Streamer.WriteInt32(fileStream, pagedFileStreamVersion);
                Streamer.WriteByteArrayToStream(dataHash, fileStream);
                Streamer.WriteInitVector(fileStream, encryptionIV);
                Streamer.WriteByteArrayToStream(System.Text.Encoding.ASCII.GetBytes(eofIndicator), fileStream);
                state = PagedFileStreamWriterState.Closed;
                finalLength = fileStream.Length;
                fileStream.Flush();

                fileStream.Close();

                fileStream.Dispose();
            }
        }
    }
}
