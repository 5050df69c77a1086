using System;
using System.IO;
using SOLRITRA.SimpleLib;


namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// Writes a byte array to one named page of a paged file and reads it back. The page name and
    /// encryption key must match between save and load.
    /// </summary>
    public static class PagedFileStreamHelper
    {

        /// <summary>
        /// Saves the byte array to named page in file.
        /// </summary>
        public static bool SaveToPagedFileStream(byte[] AByteArray, string AFileName, string APageName = "rmsdefault", KeyRMS encryptionKey = null, CompressionMode compressionMode = CompressionMode.NONE)
        {
            // Stays false unless the page is written and the writer closed without an exception.
            bool ret = false;
            try
            {
                using (var pfsw = new PagedFileStreamWriter(AFileName, compressionMode, encryptionKey))
                {
                    // write  pages
                    using (var ms = new MemoryStream(AByteArray))
                    {

                        ms.Position = 0;
                        pfsw.WriteNamedPage(APageName, ms);
                    }

                    ret = true;
                    pfsw.Close();

                }

            }
            catch (Exception ex)
            {
                //Log exception
                StandardLogger.LogException(ex);
                // Failures are logged and reported as false rather than thrown.
                return false;
            }

            return ret;
        }

        /// <summary>
        /// Returns the bytes of the named page in the file, or null if it could not be read.
        /// </summary>
        public static byte[] LoadFromPagedFileStream(string AFileName, string APageName = "rmsdefault", KeyRMS _encryptionKey = null)
        {

            // Stays null on any failure, including a missing file or page. Callers must handle
            // null.
            byte[] retBytes = null;
            try
            {
                using (var pfsr = new PagedFileStreamReaderProvider(AFileName, _encryptionKey))
                {
                    //Read Named page to memory stream
                    using (var mr = pfsr.ReadNamedPage(APageName))
                    {
                        retBytes = mr.ToArray();
                    }
                    pfsr.Close();
                }
            }
            catch (Exception ex)
            {
                StandardLogger.LogException(ex);
            }


            return retBytes;
        }
    }
}
