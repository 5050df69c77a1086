/*
 * Hands out pooled memory streams from one RecyclableMemoryStreamManager, usually reached through
 * the lazily built Instance singleton. Every stream drawn through one provider comes from the same
 * manager, so disposing a stream returns its buffers to that manager's pool.
 */
using Microsoft.IO;

using System;
using System.IO;

namespace SOLRITRA.SimpleLib
{
    public class MemoryStreamProvider
    {
        private RecyclableMemoryStreamManager recyclableMemoryStreamManager;

        private static readonly Lazy<MemoryStreamProvider> lazy =
            new Lazy<MemoryStreamProvider>(() => new MemoryStreamProvider());

        public static MemoryStreamProvider Instance
        {
            get
            {
                return lazy.Value;
            }
        }

        public void NoOp()
        {
        }

        public MemoryStreamProvider()
        {
            recyclableMemoryStreamManager = new RecyclableMemoryStreamManager();
        }

        public MemoryStream GetMemoryStream()
        {
            return recyclableMemoryStreamManager.GetStream();
        }

        public MemoryStream GetMemoryStream(byte[] buffer)
        {
            if (buffer == null) return null;
            // A null buffer yields null instead of a stream. Otherwise a fresh upper-case GUID
            // string tags the stream and the whole buffer is written into it from offset 0.
            return recyclableMemoryStreamManager.GetStream(Guid.NewGuid().ToString().ToUpper(), buffer, 0, buffer.Length);
        }
    }
}
