/*
 * Presents a paged file as a forward-only, read-only Stream. Read copies bytes out of the current
 * page. When no page is loaded or the page is used up, Read asks the provider for the next unnamed
 * page and relies on that call to refresh this reader's public page fields and NoMoreData.
 * Bookmark jumps and named-page reads are also handed to the provider, and Length reports the
 * provider's RawLength.
 */
using System;
using System.IO;


namespace SOLRITRA.SimpleLib
{
    public class PagedFileStreamReader : System.IO.Stream
    {
        protected PagedFileStreamReaderProvider pagedFileStreamReaderProvider;

        public byte[] CurrentPage;
        public int PositionInCurrentPage;
        public int CurrentPageLength;
        public int CurrentPageIndex = -1;
        public bool NoMoreData;
        public long CurrentPageStartPosition;

        internal PagedFileStreamReader()
        {
            return;
        }

        public PagedFileStreamReader(PagedFileStreamReaderProvider pagedFileStreamReaderProvider)
        {
            this.pagedFileStreamReaderProvider = pagedFileStreamReaderProvider;
        }

        public override long Length
        {
            get
            {
                return pagedFileStreamReaderProvider.RawLength;
            }
        }

        public override bool CanWrite => false;
        public override bool CanSeek => false;
        public override bool CanRead => true;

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
            return;
        }

        public override long Position         
        {
            // The page's start offset plus the offset inside it. For example, a page starting at
            // 4096 with 10 bytes read gives 4106.
            get => CurrentPageStartPosition + PositionInCurrentPage;
            set => throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns fewer than count bytes only once NoMoreData is set, and returns 0 at the end of
        /// the stream.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            if(NoMoreData)
            {
                return 0;
            }
            int iDoneCount = 0;
            while(!NoMoreData && iDoneCount < count)
            {
                // A page is loaded on the first read, when CurrentPage is null, and whenever the
                // cursor has reached the end of the page.
                if(CurrentPage == null || PositionInCurrentPage == CurrentPageLength)
                {
                    GetNextPage();
                    if(NoMoreData)
                    {
                        break;
                    }
                }
                // Copies no more than what remains in the page. With count 100 and 30 bytes left,
                // 30 are copied and the next pass loads a page for the other 70.
                int iAvailableInPage = CurrentPageLength - PositionInCurrentPage;
                int iReqested = count - iDoneCount;
                if(iReqested > iAvailableInPage)
                {
                    iReqested = iAvailableInPage;
                }
                Buffer.BlockCopy(CurrentPage, PositionInCurrentPage, buffer, offset + iDoneCount, iReqested);
                PositionInCurrentPage += iReqested;
                iDoneCount += iReqested;
            }
            return iDoneCount;
        }


        private void GetNextPage()
        {
            pagedFileStreamReaderProvider.ReadNextUnnamedPage(this);
            return;
        }

        public bool TryGotoBookMark(string bookMarkName)
        {
            return pagedFileStreamReaderProvider.TryGotoBookMark(this, bookMarkName);
        }

        public MemoryStream ReadNamedPage(string pageName)
        {
            return pagedFileStreamReaderProvider.ReadNamedPage(pageName);
        }



    }
}
