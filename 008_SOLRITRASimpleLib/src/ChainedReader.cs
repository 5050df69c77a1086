using System;
using System.IO;

namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Reads a data file through a PagedFileStreamReaderProvider opened with that file's key.
    /// </summary>
    public class ChainedReader : PagedFileStreamReader 
    {
        private bool alreadydisposed = false;
        /// <summary>
        /// Creates a filestream reader that knows how to get to pieces of the file for you.
        /// </summary>
        /// <param name="FileName">Data file to be opened.</param>
        /// <param name="key">The KeyRMS specific to the file being opened.</param>
        public ChainedReader(string FileName, KeyRMS key)
        {
            if (!(File.Exists(FileName))) throw new Exception("ChainedReader.ctor File not Found: " + FileName);

            this.pagedFileStreamReaderProvider = new PagedFileStreamReaderProvider(FileName, key);
        }



        /// <summary>
        /// Later calls do nothing. The provider is closed and released only on an explicit dispose.
        /// </summary>
        protected override void Dispose(bool calledexplicitly)
        {
            if (this.alreadydisposed)
                return;

            if (calledexplicitly)
            {
                this.pagedFileStreamReaderProvider.Close();
                this.pagedFileStreamReaderProvider.Dispose();
                this.pagedFileStreamReaderProvider = null;
            }

            this.alreadydisposed = true;
        }
    }
}
