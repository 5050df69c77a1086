/*
 * Lets any Stream be written and read through extension calls that forward to the serializer
 * classes. Each Write overload and each read method passes straight to Streamer, except WriteCount
 * and WriteFieldID, which go to DataStream, and ResetSimpleStream, which only rewinds Position.
 * Writes overload on the value's type, while reads carry the type in their names, since C# cannot
 * choose an overload by return type alone.
 */
using System;
using System.IO;

namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Stream extensions supporting instrumentation and custom methods for the different types
    /// </summary>
    public static class StreamExtensions
    {
        public static void Write(this Stream ms, string value)
        {
            Streamer.WriteString(ms, value);
        }

        public static void Write(this Stream ms, int value)
        {
            Streamer.WriteInt32(ms, value);
        }

        public static void WriteCount(this Stream ms, int count)
        {
            // Counts and field IDs use DataStream's encoding rather than Streamer's, and this
            // class offers no read extension for either.
            DataStream.WriteCount(ms, count);
        }

        public static void WriteFieldID(this Stream ms, FieldID fieldID)
        {
            DataStream.WriteFieldID(ms, fieldID);
        }

        public static void Write(this Stream ms, long value)
        {
            Streamer.WriteLong(ms, value);
        }

        public static void Write(this Stream ms, double value)
        {
            Streamer.WriteDouble(ms, value);
        }

        public static void Write(this Stream ms, bool value)
        {
            Streamer.WriteBool(ms, value);
        }

        public static void Write(this Stream ms, byte[] value)
        {
            Streamer.WriteByteArray(ms, value);
        }

        public static void Write(this Stream ms, Guid value)
        {
            Streamer.WriteGuid(ms, value);
        }

        public static void Write(this Stream ms, DateTime value)
        {
            // Casting to DateTime? lets both date overloads share one Streamer call, and
            // ReadDateTimeStream returns DateTime? for values written by either.
            Streamer.WriteDateTime(ms, (DateTime?)value);
        }

        public static void Write(this Stream ms, DateTime? value)
        {
            Streamer.WriteDateTime(ms, value);
        }

        public static void Write(this Stream ms, InitVector value)
        {
            Streamer.WriteInitVector(ms, value);
        }

        public static void Write(this Stream ms, Hash value)
        {
            Streamer.WriteHash(ms, value);
        }

        public static void Write(this Stream ms, KeyRMS value)
        {
            // Streamer names this pair WriteKey and ReadKey; ReadKeyStream below is the matching
            // read.
            Streamer.WriteKey(ms, value);
        }

        // Read Extensions
        public static string ReadStringStream(this Stream ms)
        {
            // Like every read here, this takes only the stream, so which value it gets depends on
            // where Position stands when it is called.
            return Streamer.ReadString(ms);
        }

        public static int ReadInt32Stream(this Stream ms)
        {
            return Streamer.ReadInt32(ms);
        }

        public static long ReadLongStream(this Stream ms)
        {
            return Streamer.ReadLong(ms);
        }

        public static double ReadDoubleStream(this Stream ms)
        {
            return Streamer.ReadDouble(ms);
        }
        public static KeyRMS ReadKeyStream(this Stream ms)
        {
            return Streamer.ReadKey(ms);
        }
        public static bool ReadBoolStream(this Stream ms)
        {
            return Streamer.ReadBool(ms);
        }

        public static Hash ReadHashStream(this Stream ms)
        {
            return Streamer.ReadHash(ms);
        }

        public static byte[] ReadByteArrayStream(this Stream ms)
        {
            return Streamer.ReadByteArray(ms);
        }

        public static Guid ReadGuidStream(this Stream ms)
        {
            return Streamer.ReadGuid(ms);
        }

        public static DateTime? ReadDateTimeStream(this Stream ms)
        {
            return Streamer.ReadDateTime(ms);
        }

        public static InitVector ReadInitVectorStream(this Stream ms)
        {
            return Streamer.ReadInitVector(ms);
        }

        public static void ResetSimpleStream(this Stream ms)
        {
            // Setting Position needs a seekable stream, or it throws NotSupportedException;
            // rewinding lets data just written be read from the start, for example Write(5) then
            // this call before ReadInt32Stream.
            ms.Position = 0;
        }
    }
}
