/*
 * Pairs a record Guid with its serialized field bytes and writes them to a stream as the Guid
 * followed by the byte array. ReadFromStream returns false instead of throwing, both at the end of
 * the stream and when decoding fails, which lets a caller read consecutive records until it
 * returns false.
 */
using SOLRITRA.SimpleLib;
using System;
using System.IO;
namespace SOLRITRA.DataObjects
{
    public class RawBuffer
    {
        protected Guid _REC_GUID = Guid.Empty;
        protected byte[] _ByteArray = new byte[0];
        public RawBuffer()
        {
        }
        public bool ReadFromStream(Stream s)
        {
            bool bResults = true;
            try
            {
                if (s.Position == s.Length)
                {
                    bResults = false;
                }
                else
                {
                    _REC_GUID = Streamer.ReadGuid(s);
                    // If reading the byte array fails, _REC_GUID has already been replaced while
                    // _ByteArray keeps its previous value.
                    _ByteArray = Streamer.ReadByteArray(s);
                }
            }
            catch (Exception)
            {
                bResults = false;
            }
            return bResults;
        }
        public RawBuffer(Guid REC_GUID)
        {
            _REC_GUID = REC_GUID;
        }
        public Guid REC_GUID
        {
            get { return _REC_GUID; }
        }
        public byte[] ByteArray
        {
            get
            {
                return _ByteArray;
            }
            set { _ByteArray = value; }
        }

        public void WriteToStream(Stream s)
        {
            s.WriteGuid(_REC_GUID);
            s.WriteByteArray(_ByteArray);
        }
    }
}
