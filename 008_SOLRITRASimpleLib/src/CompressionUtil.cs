using System;
using System.IO;

namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// This class provides methods to compress and uncompress streams of <see cref="RMS.SimpleLib.CompressionMode"/>
    /// </summary>
    public static class CompressionUtil
    {
        private const int BUFFER_CHUNK = 4 * 1024;
        private const int BUFFER_SIZE = 8 * 1024;

        // Below are heuristics used to detect incompressible input so we can
        // favour the faster CompressionLevel.None for it. A wrong guess never
        // corrupts data: storing compressible bytes only yields a larger (still
        // valid) zlib stream, while compressing incompressible bytes only costs
        // some CPU.
        private const long PROBE_MINIMUM_LENGTH = 1024L * 1024L; // smaller inputs are not probed
        private const int PROBE_WINDOW_LENGTH = 64 * 1024;       // window compressed per probe
        private const int PROBE_WINDOW_COUNT = 3;                // probes: front, middle, end
        private const double PROBE_MINIMUM_SAVING = 0.05;        // realistic saving required

        /// <summary>
        /// Performs a compression on a source stream of the given mode, and saves the contents in the destination stream.
        /// </summary>
        /// <param name="mode">The desired compression mode.</param>
        /// <param name="source">The source stream to compress.</param>
        /// <param name="dest">The destination stream of the compressed source.</param>
        public static void CompressStream(CompressionMode mode, Stream source, Stream dest)
        {
            if (mode == CompressionMode.ZLib)
            {
                ZipZLib(source, dest);
                return;
            }
            if (mode == CompressionMode.Obfuscated)
            {
                // ZLib, then every byte inverted, so the data reads neither as plain text nor as zlib.
                ZipZLib(source, dest);
                InvertBytes(dest, dest);
                return;
            }
            throw new NotImplementedException("Unknown compression mode: " + mode);
        }

        /// <summary>
        /// Performs uncompression on a source stream of a specified compression mode and writes the uncompressed data to destination stream.
        /// </summary>
        /// <param name="mode">The compression mode of the source data.</param>
        /// <param name="source">The compressed source stream.</param>
        /// <param name="dest">The destination stream of the uncompressed data.</param>

        public static void UncompressStream(CompressionMode mode, Stream source, Stream dest)
        {
            // The whole source is always decompressed from position 0, whatever its current
            // position.
            source.Position = 0;
            if (mode == CompressionMode.ZLib)
            {
                UnzipZLib(source, dest);
                return;
            }
            if (mode == CompressionMode.Obfuscated)
            {
                MemoryStream zlib = new MemoryStream();
                InvertBytes(source, zlib);
                UnzipZLib(zlib, dest);
                return;
            }

            throw new NotImplementedException("Unknown compression mode: " + mode);
        }



        /// <summary>
        /// Compresses the whole source from position 0 into sDest from position 0, then restores
        /// the source's original position. Returns sDest.Length.
        /// </summary>
        private static long ZipZLib(Stream sSource, Stream sDest)
        {
            int startposition = (int)sSource.Position;
            if (sSource.Position != 0) sSource.Position = 0;
            sDest.Position = 0;

            // Proactively detect incompressible input (already compressed,
            // encrypted, media) and favour the faster CompressionLevel.None for
            // it. Data that compresses keeps full DEFLATE so file size is
            // preserved. The probe only ever picks a valid-but-larger encoding,
            // never wrong data, so a wrong guess just means a larger file.
            Ionic.Zlib.CompressionLevel level = ChooseZLibLevel(sSource);

            // Compress the source into the destination. leaveOpen stops the
            // compressor disposing the underlying sDest stream, so it can be
            // returned by the caller afterwards.
            using (Stream compressor = new Ionic.Zlib.ZlibStream(sDest, Ionic.Zlib.CompressionMode.Compress, level, true))
            {
                byte[] fileBuffer = new byte[ComputeBufferLength(sSource)];
                int bytesCopied;
                while ((bytesCopied = sSource.Read(fileBuffer, 0, fileBuffer.Length)) != 0)
                {
                    compressor.Write(fileBuffer, 0, bytesCopied);
                }
            }

            // The length is read after the compressor is disposed, so the final block and trailer
            // are included.
            long newlength = sDest.Length;
            if (sSource.Position != startposition) sSource.Position = startposition;

            return newlength;
        }
        /// <summary>
        /// Chooses the zlib compression level for a source stream: favour speed
        /// (CompressionLevel.None) only when the data proves incompressible,
        /// otherwise keep full DEFLATE (Level8).
        /// </summary>
        private static Ionic.Zlib.CompressionLevel ChooseZLibLevel(Stream source)
        {
            // Non-seekable sources and inputs under 1,048,576 bytes always use Level8.
            if (!source.CanSeek || source.Length < PROBE_MINIMUM_LENGTH) return Ionic.Zlib.CompressionLevel.Level8;

            long originalPosition = source.Position;
            // Example: for a 1,048,576-byte source, tailStart is 1,048,576 - 65,536 = 983,040, so
            // the probes start at 0, 491,520 and 983,040.
            long tailStart = source.Length - PROBE_WINDOW_LENGTH; // last valid window start
            byte[] window = new byte[PROBE_WINDOW_LENGTH];
            long totalBytes = 0, compressedBytes = 0;
            for (int probe = 0; probe < PROBE_WINDOW_COUNT; probe++)
            {
                // Multiplying before dividing keeps the offsets exact. The last probe starts at
                // tailStart, so it never runs past the end of the stream.
                source.Position = tailStart * probe / (PROBE_WINDOW_COUNT - 1); // front, middle, end
                int read = ReadWindow(source, window);
                totalBytes += read;
                compressedBytes += DeflatedLength(window, read);
            }
            source.Position = originalPosition;
            // Example: three full windows total 196,608 bytes. None is chosen when they deflate to
            // 186,777.6 bytes or more, that is, when the saving is under 5%.
            return compressedBytes >= totalBytes * (1.0 - PROBE_MINIMUM_SAVING)
                ? Ionic.Zlib.CompressionLevel.None
                : Ionic.Zlib.CompressionLevel.Level8;
        }
        /// <summary>
        /// Reads up to one window, repeating the reads because a single Stream
        /// read need not fill the buffer.
        /// </summary>
        private static int ReadWindow(Stream source, byte[] window)
        {
            int count = 0;
            int read;
            while (count < window.Length && (read = source.Read(window, count, window.Length - count)) > 0) count += read;
            return count;
        }
        /// <summary>
        /// Compresses a buffer fully in memory (DEFLATE Level8) and returns
        /// the encoded length - safe to discard, unlike compressing in-stream.
        /// </summary>
        private static long DeflatedLength(byte[] data, int count)
        {
            using (MemoryStream scratch = new MemoryStream())
            {
                using (Ionic.Zlib.ZlibStream zlib = new Ionic.Zlib.ZlibStream(scratch, Ionic.Zlib.CompressionMode.Compress, Ionic.Zlib.CompressionLevel.Level8, true))
                {
                    zlib.Write(data, 0, count);
                }
                // Read after the inner using, so the zlib trailer is counted. leaveOpen keeps
                // scratch readable.
                return scratch.Length;
            }
        }

        /// <summary>
        /// Decompresses the whole source from position 0 into sDest. sDest is rewound to 0 so the
        /// caller can read it straight away.
        /// </summary>
        private static long UnzipZLib(Stream sSource, Stream sDest)
        {
            int startposition = (int)sSource.Position;
            if (sSource.Position != 0) sSource.Position = 0;

            byte[] fileBuffer = new byte[ComputeBufferLength(sSource)];
            using (Stream uncompressor = new Ionic.Zlib.ZlibStream(sDest, Ionic.Zlib.CompressionMode.Decompress, true))
            {
                int bytesCopied;
                while ((bytesCopied = sSource.Read(fileBuffer, 0, fileBuffer.Length)) != 0)
                {
                    uncompressor.Write(fileBuffer, 0, bytesCopied);
                }
            }

            long newlength = sDest.Length;

            sDest.Position = 0;
            if (sSource.Position != startposition) sSource.Position = startposition;

            return newlength;
        }
        /// <summary>
        /// Writes every byte of source, from position 0, inverted into dest from position 0.
        /// Source and dest may be the same stream.
        /// </summary>
        private static void InvertBytes(Stream source, Stream dest)
        {
            source.Position = 0;
            byte[] bytes = new byte[source.Length];
            ReadWindow(source, bytes);
            for (int i = 0; i < bytes.Length; i++) bytes[i] = (byte)~bytes[i];
            dest.Position = 0;
            dest.Write(bytes, 0, bytes.Length);
            dest.Position = 0;
        }
        /// <summary>
        /// A logic structure used by compression methods to figure out the size of a buffer to use when iterating over the stream.
        /// </summary>
        /// <param name="stream">A desired stream to be read.</param>
        /// <returns>The largest byte[] array that's able to read the stream.</returns>
        private static int ComputeBufferLength(Stream stream)
        {
            // Affects only read chunking, not the output. Example: a length of 16,384 leaves
            // remainder 0 and gets a 12,288-byte buffer. A length of 16,392 leaves remainder 8 and
            // gets 8,192.
            if (stream.Length % BUFFER_SIZE >= 8) return BUFFER_SIZE;
            else return BUFFER_SIZE + BUFFER_CHUNK;
        }
    }
}
