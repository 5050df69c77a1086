/*
 * Adds extension methods to Stream that pass each read or write straight to Streamer, or to
 * DataStream for reads by data type. These methods hold no format knowledge, so values must be
 * read back in the same order and with the same types they were written.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public static class StreamExtensions
    {
        public static void WriteString(this Stream ms, string value)
        {
            Streamer.WriteString(ms, value);
        }

        public static void WriteInt32(this Stream ms, int value)
        {
            Streamer.WriteInt32(ms, value);
        }

        public static void WriteLong(this Stream ms, long value)
        {
            Streamer.WriteLong(ms, value);
        }

        public static void WriteDouble(this Stream ms, double value)
        {
            Streamer.WriteDouble(ms, value);
        }

        public static void WriteBool(this Stream ms, bool value)
        {
            Streamer.WriteBool(ms, value);
        }

        public static void WriteByteArray(this Stream ms, byte[] value)
        {
            Streamer.WriteByteArray(ms, value);
        }

        public static void WriteGuid(this Stream ms, Guid value)
        {
            Streamer.WriteGuid(ms, value);
        }

        public static void WriteDateTime(this Stream ms, DateTime value)
        {
            Streamer.WriteDateTime(ms, value);
        }

        public static void WriteSyncVersion(this Stream ms, SyncVersion value)
        {
            Streamer.WriteSyncVersion(ms, value);
        }

        public static string ReadString(this Stream ms)
        {
            return Streamer.ReadString(ms);
        }

        public static int ReadInt32(this Stream ms)
        {
            return Streamer.ReadInt32(ms);
        }

        /// <summary>
        /// A count is read as an unsigned varint converted to int. No WriteCount exists among these
        /// helpers, so the writer must produce that encoding by other means.
        /// </summary>
        public static int ReadCount(this Stream s)
        {
            return Streamer.ReadUIntVarIntAsInt(s);
        }

        public static long ReadLong(this Stream ms)
        {
            return Streamer.ReadLong(ms);
        }

        public static double ReadDouble(this Stream ms)
        {
            return Streamer.ReadDouble(ms);
        }

        public static bool ReadBool(this Stream ms)
        {
            return Streamer.ReadBool(ms);
        }

        public static byte[] ReadByteArray(this Stream ms)
        {
            return Streamer.ReadByteArray(ms);
        }

        public static Guid ReadGuid(this Stream ms)
        {
            return Streamer.ReadGuid(ms);
        }

        /// <summary>
        /// Writing takes a plain DateTime but reading returns DateTime?, so callers must deal with
        /// a null result.
        /// </summary>
        public static DateTime? ReadDateTime(this Stream ms)
        {
            return Streamer.ReadDateTime(ms);
        }

        public static FieldID ReadFieldID(this Stream s)
        {
            // The varint is cast to uintSOLRITRA before it is wrapped in a FieldID, so the stored
            // value must fit that type.
            return new FieldID((uintSOLRITRA)Streamer.ReadUIntVarInt(s));
        }

        public static object ReadByDataType(this Stream s, DataTypeRMS dt)
        {
            // The caller supplies the data type, so it must match whatever was written at this
            // position.
            return DataStream.ReadByDataType(s, dt);
        }

        public static SyncVersion ReadSyncVersion(this Stream ms)
        {
            return Streamer.ReadSyncVersion(ms);
        }
    }
}
