/*
 * Reads and writes typed values on a stream through the Streamer helpers this class inherits.
 * ReadByDataType reads one value whose type the caller already knows, so it reads no type tag from
 * the stream, except for DYNAMIC, which is handed to ReadDynamic. WriteDynamic and ReadDynamic
 * work as a pair: the writer puts a 32-bit DataTypeRMS tag and then the payload, and the reader
 * reads the tag back to choose the matching Streamer call. Both sides must keep the same
 * tag-to-format mapping. The smaller writers wrap Streamer calls for counts, field IDs, blobs and
 * memos.
 */
using System;
 using System.IO;

namespace SOLRITRA.SimpleLib
{
    public class DataStream : Streamer
    {

        /// <summary>
        /// Reads one value of the type given by dt and returns it boxed. The stream must already be
        /// positioned at that value. A typed INT or LONG field is read here as a variable-length
        /// integer, while a dynamic INT or LONG value is read as fixed-width, so the two encodings
        /// cannot be swapped.
        /// </summary>
        public static Object ReadByDataType(Stream s, DataTypeRMS dt)
        {
            switch (dt)
            {
                // Returns the raw byte array, not a Blob wrapper. ReadDynamic, by contrast, wraps
                // its BLOB result in a Blob.
                case DataTypeRMS.BLOB: { return ReadByteArray(s); }
                case DataTypeRMS.BOOL: { return Streamer.ReadBool(s); }
                case DataTypeRMS.DATE: { return Streamer.ReadDate(s); }
                case DataTypeRMS.DATETIME: { return Streamer.ReadDateTime(s); }
                case DataTypeRMS.DOUBLE: { return Streamer.ReadDouble(s); }
                case DataTypeRMS.DECIMAL: { return Streamer.ReadDecimal(s); }
                // A DYNAMIC field carries its own type tag, so ReadDynamic reads that tag first
                // and then the value.
                case DataTypeRMS.DYNAMIC: { return ReadDynamic(s); }
                case DataTypeRMS.ERROR: { throw new Exception("DataStream.ReadObjectByDataType() is unable to handle DataType.ERROR"); }
                case DataTypeRMS.GUID: { return Streamer.ReadGuid(s); }
                case DataTypeRMS.HASH: { return Streamer.ReadHash(s); }
                case DataTypeRMS.INT: { return Streamer.ReadIntVarInt(s); }
                case DataTypeRMS.KEY: { return Streamer.ReadKey(s); }
                case DataTypeRMS.LONG: { return Streamer.ReadLongVarInt(s); }
                // MEMO is returned here as a plain string. ReadDynamic wraps its MEMO result in a
                // Memo.
                case DataTypeRMS.MEMO: { return Streamer.ReadString(s); }
                case DataTypeRMS.RAW: { return Streamer.ReadByteArray(s); }
                case DataTypeRMS.STRING: { return Streamer.ReadString(s); }
                case DataTypeRMS.SYNCVERSION: { return Streamer.ReadSyncVersion(s); }
                case DataTypeRMS.UINT: { return Streamer.ReaduintSOLRITRA(s); }
                case DataTypeRMS.ULONG: { return Streamer.ReadulongSOLRITRA(s); }
                // Any tag with no case here, such as NULLVALUE, BYTEARRAY or STRINGARRAY, ends in
                // an exception.
                default: { throw new Exception("DataStream.ReadByDataType() is unable to handle DataType:" + dt.ToString()); }
            }
        }


        /// <summary>
        /// Writes a collection count as an unsigned variable-length integer.
        /// </summary>
        public static void WriteCount(System.IO.Stream s, int iCount)
        {
            // The check runs before the write, so a negative count leaves the stream unchanged.
            // Zero is accepted and written.
            if (iCount < 0) { throw new System.Exception("DataStream.WriteCount() does not support negative values"); }
            Streamer.WriteUIntVarInt(s, iCount);
        }
        



        public static void WriteBlob(System.IO.Stream s, Blob blobPassed)
        {
            Streamer.WriteByteArray(s, blobPassed.myBlob );
        }
        



        public static void WriteFieldID(System.IO.Stream s, FieldID fID)
        {
            // The raw myuint value of the field ID is written as an unsigned variable-length
            // integer.
            Streamer.WriteUIntVarInt (s, fID.myuint);
        }
        



        public static void WriteMemo(System.IO.Stream s, Memo memo)
        {
            // The explicit string conversion means the memo is stored exactly like a STRING
            // payload. Only the tag written before it tells the two apart.
            Streamer.WriteString (s, (string)memo);
        }
        




        /// <summary>
        /// The `is` tests match exact boxed types, so a short, float or uint value falls through to
        /// the final Crash branch. Each tag written here has a case in ReadDynamic.
        /// </summary>
        public static void WriteDynamic(System.IO.Stream s, object value)
        {
            if (value == null)
            {
                // A null value writes the NULLVALUE tag and no payload. ReadDynamic returns null
                // for this tag without reading further.
                Streamer.WriteInt32(s, (int)DataTypeRMS.NULLVALUE);
            }
            else if(value is int)
            {
                Streamer.WriteInt32(s, (int)DataTypeRMS.INT );
                // The int payload is written fixed-width with WriteInt32, which matches the
                // ReadInt32 call in ReadDynamic.
                Streamer.WriteInt32(s, (int)value );
            }
            else if (value is double)
            {
                Streamer.WriteInt32(s, (int)DataTypeRMS.DOUBLE );
                Streamer.WriteDouble(s, (double)value);
            }
            else if (value is decimal )
            {
                Streamer.WriteInt32(s, (int)DataTypeRMS.DECIMAL);
                Streamer.WriteDecimal(s, (decimal)value );
            }        
            else if (value is Blob )
            { 
                Streamer.WriteInt32(s, (int)DataTypeRMS.BLOB );
                DataStream.WriteBlob (s, (Blob)value );
            }
            else if (value is Date )
            {
                Streamer.WriteInt32(s, (int)DataTypeRMS.DATE );
                Streamer.WriteDate (s, (Date)value );
            }
            else if (value is DateTime )
            {
                Streamer.WriteInt32(s, (int)DataTypeRMS.DATETIME);
                Streamer.WriteDateTime(s, (DateTime)value );
            }
            else if (value is string )
            {
                Streamer.WriteInt32(s, (int)DataTypeRMS.STRING );
                Streamer.WriteString(s, (string)value );
            }
            else if (value is KeyRMS )
            {
                Streamer.WriteInt32(s, (int)DataTypeRMS.KEY );
                Streamer.WriteKey(s, (KeyRMS)value );
            }
            else if (value is Hash )
            {
                Streamer.WriteInt32(s, (int)DataTypeRMS.HASH );
                Streamer.WriteHash (s, (Hash)value );
            }
            else if (value is System.Guid )
            {
                Streamer.WriteInt32(s, (int)DataTypeRMS.GUID );
                Streamer.WriteGuid(s, (System.Guid)value );
            }
            else if (value is long )
            {
                Streamer.WriteInt32(s, (int)DataTypeRMS.LONG );
                Streamer.WriteLong(s, (long)value );
            }
            else if (value is Memo)
            {
                Streamer.WriteInt32(s, (int)DataTypeRMS.MEMO);
                DataStream.WriteMemo(s, (Memo)value );
            }
            else if (value is bool)
            {
                Streamer.WriteInt32(s, (int)DataTypeRMS.BOOL );
                Streamer.WriteBool(s, (bool)value );
            }
            else if (value is SyncID )
            {
                Streamer.WriteInt32(s, (int)DataTypeRMS.SYNCID );
                // A SyncID is written as its string form. ReadDynamic rebuilds it with new
                // SyncID(string).
                Streamer.WriteString(s, (string)(SyncID)value );
            }
            else if (value is byte[] )
            {
                Streamer.WriteInt32(s, (int)DataTypeRMS.BYTEARRAY );
                Streamer.WriteByteArray(s, (byte[])value );
            }
            else if (value is string[] )
            {
                Streamer.WriteInt32(s, (int)DataTypeRMS.STRINGARRAY);
                Streamer.WriteStringArray(s, (string[])value);
            }
            else if ((value is System.Collections.Generic.List<string>))
            {
                // a generic List<string> is sent as a string[].
                Streamer.WriteInt32(s, (int)DataTypeRMS.STRINGARRAY);
                // Because the list is written under the STRINGARRAY tag, ReadDynamic returns a
                // string[], not a List<string>. A caller that needs a list must convert it again.
                string[] pLine = ((System.Collections.Generic.List<string>) value).ToArray();
                Streamer.WriteStringArray(s, pLine);
            }
            else
            {
                // The message includes the value's ToString text, which helps identify the type
                // that had no branch.
                StandardExceptionHandler.Crash("DataStream.WriteDynamic() does not have instructions for handling:" + value);
            }
        }


        /// <summary>
        /// Reads the 32-bit tag that WriteDynamic wrote, then reads the payload in the same format
        /// the writer used. For example, an int value of 5 is a tag of INT followed by a fixed
        /// four-byte 5, and it comes back as a boxed int.
        /// </summary>
        public static Object ReadDynamic(Stream s)
        {
            // Casting an int to an enum does not check the value, so an unknown tag is not
            // rejected here. It falls through the switch to the Crash call below.
            DataTypeRMS type = (DataTypeRMS)Streamer.ReadInt32(s);
            switch (type)
            {
                case DataTypeRMS.NULLVALUE:
                    {
                        return null;
                    }

                case DataTypeRMS.INT:
                    {
                        return Streamer.ReadInt32(s);
                    }
                case DataTypeRMS.LONG:
                    {
                        return Streamer.ReadLong(s);
                    }
                case DataTypeRMS.DOUBLE:
                    {
                        return Streamer.ReadDouble(s);
                    }
                case DataTypeRMS.DECIMAL:
                    {
                        return Streamer.ReadDecimal(s);
                    }
                case DataTypeRMS.DATE:
                    {
                        return Streamer.ReadDate(s);
                    }
                case DataTypeRMS.DATETIME:
                    {
                        return Streamer.ReadDateTime(s);
                    }
                case DataTypeRMS.STRING:
                    {
                        return Streamer.ReadString(s);
                    }
                case DataTypeRMS.BOOL:
                    {
                        return Streamer.ReadBool(s);
                    }
                case DataTypeRMS.SYNCID:
                    {
                        return new SyncID(Streamer.ReadString(s));
                    }
                case DataTypeRMS.HASH:
                    {
                        return Streamer.ReadHash(s);
                    }
                case DataTypeRMS.BYTEARRAY:
                    {
                        return Streamer.ReadByteArray(s);
                    }
                case DataTypeRMS.GUID:
                    {
                        return Streamer.ReadGuid(s);
                    }
                case DataTypeRMS.STRINGARRAY:
                    {
                        return Streamer.ReadStringArray(s);
                    }
                case DataTypeRMS.KEY:
                    {
                        return Streamer.ReadKey(s);
                    }
                case DataTypeRMS.MEMO:
                    {
                        // Memo and Blob are rebuilt from their string and byte-array payloads, so
                        // they come back as the same wrapper types that WriteDynamic tested for.
                        return new Memo(Streamer.ReadString(s));
                    }
                case DataTypeRMS.BLOB:
                    {
                        return new Blob(Streamer.ReadByteArray(s));
                    }
            }
            StandardExceptionHandler.Crash("DataStream.ReadDynamic() needs instructions for " + type.ToString());
            // This line is reached only if Crash returns. In that case the caller receives null,
            // the same result a NULLVALUE tag gives.
            return null;
        }

    }


}
