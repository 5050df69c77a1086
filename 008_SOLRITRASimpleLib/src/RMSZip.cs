/*
 * Compresses and expands whole streams in the zlib format through Ionic.Zlib, copying in 8 KB
 * chunks. Both directions read the source from its start, put the source back at its entry
 * position afterwards, and return the destination's length; Unzip accepts only a MemoryStream
 * source, while Zip takes any stream.
 */
using System;
using System.IO;
using Ionic;
using Ionic.Zlib;

namespace SOLRITRA.SimpleLib
{
    public class RMSZip
    {
        public static long Zip(System.IO.Stream sSource, System.IO.Stream sDest)
        {    //handy method call delegate for zip compression...  Zip and extract functions used in email..
                     
            return ZipZLib(sSource, sDest);
        }

        public static long Unzip(System.IO.Stream sSource, System.IO.Stream sDest)
        {    //handy method call delegate for unzip compression...  Zip and extract functions used in email..
            long Result = 0;

            // Only the source's type is checked, and any other stream type throws before anything
            // is read.
            if (sSource is MemoryStream)
            {
                Result = UnzipZLib((MemoryStream)sSource, sDest);
            }
            else
            {
                throw new Exception("unable to Unzip without first creating MemoryStream");
            }

            return Result;
        }

        /// <summary>
        /// Overwrites sDest from position 0 and returns the compressed byte count.
        /// </summary>
        public static long ZipZLib(System.IO.Stream sSource, System.IO.Stream sDest)
        {
            int startPosition = (int)sSource.Position;

            if (sSource.Position != 0)
            {
                sSource.Position = 0;
            }

            sDest.Position = 0;
            
            // The final true leaves sDest open once the zlib stream is disposed, and that disposal
            // writes the last block, so the length is read after this block.
            using (Ionic.Zlib.ZlibStream Compress = new ZlibStream(sDest, Ionic.Zlib.CompressionMode.Compress, Ionic.Zlib.CompressionLevel.Level8, true))
            {
                byte[] buffer = new byte[8192];
                int numRead;
                while ((numRead = sSource.Read(buffer, 0, buffer.Length)) != 0)
                {
                    Compress.Write(buffer, 0, numRead);
                }
            }

            // Trims older bytes past the compressed data when a longer destination is reused.
            sDest.SetLength(sDest.Position);
            long length = sDest.Length;

            if (sSource.Position != startPosition)
            {
                sSource.Position = (int)startPosition;
            }

            return length;
        }

        public static long UnzipZLib(System.IO.Stream sSource, System.IO.Stream sDest)
        {
            int startPosition = (int)sSource.Position;

            if (sSource.Position != 0)
            {
                sSource.Position = 0;
            }
            byte[] buffer = new byte[8192];            
            // Compressed bytes go into a decompressing wrapper around sDest, so the expanded bytes
            // land in sDest at its current position.
            using (Stream Extract = new Ionic.Zlib.ZlibStream(sDest, Ionic.Zlib.CompressionMode.Decompress, true))
            {
                int bytesread;
                while ((bytesread = sSource.Read(buffer, 0, buffer.Length)) != 0)
                {
                    Extract.Write(buffer, 0, bytesread);
                }
            }
                       
            long length = sDest.Length;
            // Rewinds the output so the caller can read the expanded data at once.
            sDest.Position = 0;

            if (sSource.Position != startPosition)
            {
                sSource.Position = (int)startPosition;
            }

            return length;
        }
    }
}
