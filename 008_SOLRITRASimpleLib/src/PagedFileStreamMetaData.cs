/*
 * Settings and index for a paged file stream: the encryption key, IV and flag, the compression
 * mode, ordered and named pages, two bookmark lists with a name lookup, and a format version. All
 * are plain auto properties, so the collections stay null until assigned.
 */
using System.Collections.Generic;

namespace SOLRITRA.SimpleLib
{
    public class PagedFileStreamMetaData
    {
        public KeyRMS EncryptionKey { get; set; }
		public InitVector EncryptionIV { get; set; }
        public CompressionMode CompressMode { get; set; }

        public bool Encrypted { get; set; }

        public List<PagedFileStreamPageInfo> PageList { get; set; }
        public Dictionary<string, PagedFileStreamPageInfo> NamedPages { get; set; }
        public List<PagedFileStreamBookMark> PendingBookMarkList { get; set; }
        public List<PagedFileStreamBookMark> BookMarkList { get; set; }
        public Dictionary<string, PagedFileStreamBookMark> BookMarkDictionary { get; set; }


        public int PagedFileStreamVersion { get; set; }
    }
}
