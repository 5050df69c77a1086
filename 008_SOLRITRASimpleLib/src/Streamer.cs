/*
 * Serializes primitive values, strings, byte arrays, dates, GUIDs, keys and ExpandoObjects to a
 * Stream and reads them back. Each Read method expects exactly the layout its Write counterpart
 * produces, so callers must read fields in the order they were written. Fixed-width numbers go
 * through BitConverter in the machine's byte order, while lengths, counts, dates and versions use
 * base-128 varints, with signed ones zigzag-encoded. CookStream compresses and then AES-encrypts a
 * finished MemoryStream, and RawStream and RawMemoryStream undo those steps in reverse order.
 * Intermediate streams come from MemoryStreamProvider.Instance, and each of the three returns its
 * stream positioned at 0.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using SOLRITRA.SimpleLib;

namespace SOLRITRA.SimpleLib
{
   public class Streamer
   {
      #region "Write Methods"

      /// <summary>
      /// Writes the bytes raw with no length prefix, so the reader must already know the count, for
      /// example by calling ReadBytes with a fixed size.
      /// </summary>
      public static void WriteByteArrayToStream(byte[] ba, Stream s)
      {
         s.Write(ba, 0, ba.Length);
      }
      /// <summary>
      /// Copies everything from src's current position to its end into dest. For a seekable source
      /// the buffer shrinks to the bytes left when fewer than 8192 remain, e.g. 100 bytes left
      /// gives a 100-byte buffer; a non-seekable source always uses 8192.
      /// </summary>
      public static void CopyToStream(Stream src, Stream dest)
      {
         int bytesRead;
         // Check that stream supports SEEK and adjust size appropriately
         int chunkSize = src.CanSeek ? Math.Min((int)(src.Length - src.Position), 8192) : 8192;
         byte[] buffer = new byte[chunkSize];
         do
         {
            // The loop ends on the first Read that returns 0, and that last pass writes zero
            // bytes. With nothing left in a seekable source the buffer has length 0, so the first
            // Read returns 0 and the loop exits at once.
            bytesRead = src.Read(buffer, 0, buffer.Length);
            dest.Write(buffer, 0, bytesRead);
         } while (bytesRead != 0);
      }
      /// <summary>
      /// Eight bytes in machine order from BitConverter; ReadDouble reads them back.
      /// </summary>
      public static void WriteDouble(Stream s, double dPassed)
      {
         byte[] bb;

         bb = BitConverter.GetBytes(dPassed);
         s.Write(bb, 0, bb.Length);
      }
      /// <summary>
      /// Writes the four 32-bit words from Decimal.GetBits (three for the 96-bit integer, then the
      /// one holding scale and sign) as fixed 4-byte values, 16 bytes in all. ReadDecimal reads
      /// them in the same order.
      /// </summary>
      public static void WriteDecimal(Stream s, decimal dPassed)
      {
         Int32[] ii;

         ii = Decimal.GetBits(dPassed);
         WriteInt32(s, ii[0]);
         WriteInt32(s, ii[1]);
         WriteInt32(s, ii[2]);
         WriteInt32(s, ii[3]);
      }

      /// <summary>
      /// Stores the midnight ticks of the date as an unsigned varint, or 0 for a null Date.
      /// ReadDate maps 0 back to null, so only the day part survives the round trip.
      /// </summary>
      public static void WriteDate(Stream s, Date dtPassed)
      {      
         long lV = 0;  // designated special for isnull
         if (!dtPassed.IsNull)
         {
            DateTime tStart = (DateTime) dtPassed.myDate;
            // .Date drops the time of day, e.g. 14:30 on a given day is stored as that day's 00:00
            // ticks.
            lV = tStart.Date.Ticks;
         }
         WriteULongSOLRITRA(s, (ulongSOLRITRA) lV);
      }
      /// <summary>
      /// Same layout as WriteDate but keeps the full ticks. Because 0 marks null, a DateTime whose
      /// Ticks is 0 (DateTime.MinValue) reads back from ReadDateTime as null.
      /// </summary>
      public static void WriteDateTime(Stream s,  DateTime? dtPassed)
      {
         long lV = 0;  // designated special for isnull
         if (dtPassed != null)
         {
            lV = ((DateTime) dtPassed).Ticks;
         }
         WriteULongSOLRITRA(s, (ulongSOLRITRA) lV);
      }
      /// <summary>
      /// Writes exactly Constants.GUID_SIZE bytes with no prefix, in whatever order
      /// GuidToNormalByteArray produces; ReadGuid reverses it with NormalByteArrayToGuid.
      /// </summary>
      public static void WriteGuid(Stream s, Guid guid)
      {
         byte[] guidBytes = guid.GuidToNormalByteArray();
         s.Write(guidBytes, 0, Constants.GUID_SIZE);
      }
      /// <summary>
      /// Layout: the entry count as a fixed 4-byte Int32 (not a varint), then for each entry a
      /// length-prefixed UTF-8 key followed by the value as DataStream.WriteDynamic encodes it.
      /// ReadExpandoObject expects exactly this order.
      /// </summary>
      public static void WriteExpandoObject(Stream s, ExpandoObject expando)
      {
         var expandoDict = expando as IDictionary<string, object>;

         // first write dictionary item count
         WriteInt32(s, expandoDict.Count);

         foreach (KeyValuePair<string, object> kvp in expandoDict)
         {
            WriteString(s, kvp.Key);
            DataStream.WriteDynamic(s, kvp.Value);
         }
      }
      public static void WriteByte(Stream s, byte value)
      {
         s.WriteByte(value);
      }
      /// <summary>
      /// Fixed 4-byte form that pairs with ReadInt32; ReadInt reads a zigzag varint instead.
      /// </summary>
      public static void WriteInt32(Stream s, int value)
      {
         byte[] bb = BitConverter.GetBytes(value);
         s.Write(bb, 0, bb.Length);
      }
      /// <summary>
      /// Fixed 4-byte unsigned form, read back by ReadUInt or ReadUInt32.
      /// </summary>
      public static void WriteUInt(Stream s, uint value)
      {
         byte[] bb = BitConverter.GetBytes(value);
         s.Write(bb, 0, bb.Length);
      }

      /// <summary>
      /// Fixed 8-byte form that pairs with ReadLong.
      /// </summary>
      public static void WriteLong(Stream s, long value)
      {
         byte[] bb = BitConverter.GetBytes(value);
         s.Write(bb, 0, bb.Length);
      }
      /// <summary>
      /// One byte, 1 or 0; ReadBool treats any nonzero byte as true.
      /// </summary>
      public static void WriteBool(Stream s, bool value)
      {
         byte t = (byte) (value ? 1 : 0);
         s.WriteByte(t);
      }
      /// <summary>
      /// The length prefix is an unsigned varint written through the int overload, so arrays of up
      /// to 127 bytes cost one prefix byte; a 300-byte array gets the prefix 0xAC 0x02.
      /// ReadByteArray reads this layout.
      /// </summary>
      public static void WriteByteArray(Stream s, byte[] data)
      {
         WriteUIntVarInt(s, data.Length);
         s.Write(data, 0, data.Length);
      }
      /// <summary>
      /// A hash is length-prefixed, unlike WriteKey and WriteInitVector, which write fixed sizes
      /// with no prefix.
      /// </summary>
      public static void WriteHash(Stream s, Hash hash)
      {
         WriteByteArray(s, (byte[]) hash);
      }
      /// <summary>
      /// Exactly 32 bytes with no prefix; ReadKey reads 32 back.
      /// </summary>
      public static void WriteKey(Stream s, KeyRMS key)
      {
         s.Write((byte[]) key, 0, 32);
      }
      /// <summary>
      /// Exactly 16 bytes, the AES block size used in CookStream; ReadInitVector reads 16 back.
      /// </summary>
      public static void WriteInitVector(Stream s, InitVector iv)
      {
         s.Write((byte[]) iv, 0, 16);
      }
      /// <summary>
      /// The prefix counts UTF-8 bytes, not characters; e.g. "é" encodes to 2 bytes, so the prefix
      /// is 0x02.
      /// </summary>
      public static void WriteString(Stream s, string sPassed)
      {
         byte[] bb = System.Text.Encoding.UTF8.GetBytes(sPassed);
         WriteByteArray(s, bb);
      }
      /// <summary>
      /// The count is an unsigned varint, and each element has the same form WriteString produces,
      /// so ReadStringArray can read every element with ReadString.
      /// </summary>
      public static void WriteStringArray(Stream s, string[] stringArray)
      {
         WriteUIntVarInt(s, stringArray.Length);
         foreach (string str in stringArray)
         {
            WriteByteArray(s, System.Text.Encoding.UTF8.GetBytes(str));
         }

      }
      /// <summary>
      /// Each overload tests for its type's zero or empty value, e.g. 0m for decimal or Ticks 0 for
      /// DateTime.
      /// </summary>
      public static bool   ValueIsDefault(bool value) { return value == false; }
      public static bool   ValueIsDefault(Int32 value) { return value == 0; }
      public static bool   ValueIsDefault(Int64 value) { return value == 0L; }
      public static bool   ValueIsDefault(double value) { return value == 0d; }
      public static bool   ValueIsDefault(Decimal value) { return value == 0m; }
      public static bool   ValueIsDefault(DateTime value) { return value.Ticks == 0L; }
      /// <summary>
      /// null is not equal to "", so a null string is not treated as default.
      /// </summary>
      public static bool   ValueIsDefault(string value) { return value == ""; }
      /// <summary>
      /// A null array gives null from ?.Length, which does not equal 0, so only a non-null empty
      /// array counts as default.
      /// </summary>
      public static bool   ValueIsDefault(byte[] value) { return value?.Length == 0; }
#endregion "Write Methods"

      #region "Read Methods"

      /// <summary>
      /// Reads the unsigned varint written by WriteDateTime. A value of 0 yields null, and any
      /// positive value becomes a DateTime with those ticks.
      /// </summary>
      public static DateTime? ReadDateTime(Stream ir)
      {
         long iTicks = (long) ReadulongSOLRITRA(ir); // dumb, because zero = null
         DateTime? retval = null;
         if (iTicks > 0) retval = new DateTime(iTicks);
         return (retval);
      }
      /// <summary>
      /// Like ReadDateTime, but it truncates to the date and wraps the result in Date, which
      /// carries null when the stored value was 0.
      /// </summary>
      public static Date ReadDate(Stream s)
      {
         long iTicksStart = (long) ReadulongSOLRITRA(s); // dumb, because zero = null
         DateTime? retval = null;
         if (iTicksStart > 0) retval = new DateTime(iTicksStart).Date;
         return (new Date(retval));
      }
      /// <summary>
      /// Reads exactly Constants.GUID_SIZE bytes; ReadBytes throws if fewer are available.
      /// </summary>
      public static Guid ReadGuid(Stream s)
      {
         byte[] guidBytes;
         guidBytes = ReadBytes(s, Constants.GUID_SIZE);
         return (guidBytes.NormalByteArrayToGuid());
      }

      /// <summary>
      /// Reads a length-prefixed array, matching WriteHash.
      /// </summary>
      public static Hash ReadHash(Stream s)
      {
         return(new Hash(ReadByteArray(s)));
      }
      public static KeyRMS ReadKey(Stream s)
      {
         return (new KeyRMS(ReadBytes(s, 32)));
      }
      public static InitVector ReadInitVector(Stream s)
      {
         return (new InitVector(ReadBytes(s, 16)));
      }

      /// <summary>
      /// Any nonzero byte is true. At end of stream Stream.ReadByte returns -1, which is also
      /// nonzero and so reads as true.
      /// </summary>
      public static bool ReadBool(Stream s)
      {
         return (s.ReadByte() != 0); // 0 = false; all else true
      }
      /// <summary>
      /// Reads a zigzag varint through ReadIntVarInt, not the fixed four bytes of WriteInt32, so it
      /// pairs with WriteIntVarInt.
      /// </summary>
      public static int ReadInt(Stream s)
      {
         return (ReadIntVarInt(s));
      }
      /// <summary>
      /// Reads four bytes in machine order with a single Read call. If fewer than 4 come back,
      /// whether from end of stream or a partial read, StandardExceptionHandler.Crash is called,
      /// and if that returns, the result is 0.
      /// </summary>
      public static Int32 ReadInt32(Stream s)
      {
         Int32 retval = 0;
         byte[] bb = new byte[4];
         int iRead = s.Read(bb, 0, 4);
         if (iRead != 4)
         {
             StandardExceptionHandler.Crash("DataStream.ReadInt() expected to read " + 4 + " bytes and read " + iRead);
         }
         else
         {
             retval = BitConverter.ToInt32(bb, 0);
         }

         return retval;
      }
      /// <summary>
      /// Two-byte version of ReadInt32 with the same short-read handling.
      /// </summary>
      public static Int16 ReadInt16(Stream s)
      {
         Int16 retval = 0;
         byte[] bb = new byte[2];
         int iRead = s.Read(bb, 0, 2);
         if (iRead != 2)
         {
             StandardExceptionHandler.Crash("DataStream.ReadInt16() expected to read " + 2 + " bytes and read " + iRead);
         }
         else
         {
             retval = BitConverter.ToInt16(bb, 0);
         }

         return retval;
      }
      /// <summary>
      /// Mirrors WriteExpandoObject: a 4-byte count, then a key and a DataStream.ReadDynamic value
      /// per entry. A repeated key overwrites the earlier value through the indexer, so the last
      /// one wins. A count of 0 or less gives an empty object.
      /// </summary>
      public static ExpandoObject ReadExpandoObject(Stream s)
      {
         ExpandoObject expandoObj = new ExpandoObject();
         var expandoDict = expandoObj as IDictionary<string, object>;

         // get number of dictionary entries
         int dictCount = Streamer.ReadInt32(s);
         for (int i = 0; i < dictCount; i++)
         {
            string key = Streamer.ReadString(s);
            object value = DataStream.ReadDynamic(s);
            expandoDict[key] = value;
         }

         return expandoObj;
      }
      /// <summary>
      /// Fixed 4-byte unsigned read, identical in behavior to ReadUInt32; both pair with WriteUInt.
      /// </summary>
      public static UInt32 ReadUInt(Stream s)
      {
         UInt32 retval = 0;
         byte[] bb = new byte[4];
         int iRead = s.Read(bb, 0, 4);
         if (iRead != 4)
         {
             StandardExceptionHandler.Crash("DataStream.ReadInt() expected to read " + 4 + " bytes and read " + iRead);
         }
         else
         {
             retval = BitConverter.ToUInt32(bb, 0);
         }

         return retval;
      }
      public static UInt32 ReadUInt32(Stream s)
      {
         UInt32 retval = 0;
         byte[] bb = new byte[4];
         int iRead = s.Read(bb, 0, 4);
         if (iRead != 4)
         {
             StandardExceptionHandler.Crash("DataStream.ReadInt() expected to read " + 4 + " bytes and read " + iRead);
         }
         else
         {
             retval = BitConverter.ToUInt32(bb, 0);
         }

         return retval;
      }
      /// <summary>
      /// Two-byte unsigned read with the same short-read handling as ReadInt16.
      /// </summary>
      public static UInt16 ReadUInt16(Stream s)
      {
         UInt16 retval = 0;
         byte[] bb = new byte[2];
         int iRead = s.Read(bb, 0, 2);
         if (iRead != 2)
         {
             StandardExceptionHandler.Crash("DataStream.ReadUInt16() expected to read " + 2 + " bytes and read " + iRead);
         }
         else
         {
             retval = BitConverter.ToUInt16(bb, 0);
         }

         return retval;
      }
      /// <summary>
      /// Fixed 8-byte read that pairs with WriteLong.
      /// </summary>
      public static long ReadLong(Stream s)
      {
         long retval = 0;
         byte[] bb = new byte[8];
         int iRead = s.Read(bb, 0, 8);

         if (iRead != 8)
         {
             StandardExceptionHandler.Crash("DataStream.ReadLong() expected to read " + 8 + " bytes and read " + iRead);
         }
         else
         {
             retval = BitConverter.ToInt64(bb, 0);
         }

         return retval;
      }
      /// <summary>
      /// Wraps an unsigned varint read by ReadUIntVarInt.
      /// </summary>
      public static uintSOLRITRA ReaduintSOLRITRA(Stream s)
      {
         return (new uintSOLRITRA(ReadUIntVarInt(s)));
      }
      /// <summary>
      /// Unsigned 64-bit varint with no zigzag. ReadDate and ReadDateTime use it to read what
      /// WriteULongSOLRITRA writes.
      /// </summary>
      public static ulongSOLRITRA ReadulongSOLRITRA(Stream s)
      {
         return (new ulongSOLRITRA(ReadULongVarInt(s)));
      }

      /// <summary>
      /// Unlike ReadInt32 and the other fixed-width integer reads, a short read here throws
      /// directly instead of calling Crash.
      /// </summary>
      public static double ReadDouble(Stream s)
      {
         byte[] bb = new byte[8];
         int iRead = s.Read(bb, 0, 8);
         if (iRead != 8)
         {
            throw new Exception("Streamer.ReadDouble() expected " + 8 + " bytes and got " + iRead);
         }
         return BitConverter.ToDouble(bb, 0);

      }
      /// <summary>
      /// Four-byte float in machine order; a short read throws.
      /// </summary>
      public static float ReadFloat(Stream s)
      {
         byte[] bb = new byte[4];
         int iRead = s.Read(bb, 0, 4);
         if (iRead != 4)
         {
            throw new Exception("Streamer.ReadFloat() expected " + 4 + " bytes and got " + iRead);
         }
         return BitConverter.ToSingle(bb, 0);
      }
      /// <summary>
      /// Reads the four words in WriteDecimal's order; the decimal(int[]) constructor throws if the
      /// last word does not hold a valid scale and sign.
      /// </summary>
      public static decimal ReadDecimal(Stream s)
      {
         int i0 = ReadInt32(s);
         int i1 = ReadInt32(s);
         int i2 = ReadInt32(s);
         int i3 = ReadInt32(s);

         return (new decimal(new int[] {i0, i1, i2, i3}));
      }
      /// <summary>
      /// Reads a varint byte length and decodes UTF-8; a zero length gives "" rather than null.
      /// </summary>
      public static string ReadString(Stream s)
      {

         byte[] bb = ReadByteArray(s);
         return (System.Text.Encoding.UTF8.GetString(bb, 0, bb.Length));
      }
      /// <summary>
      /// ReadUIntVarIntAsInt rejects lengths above int.MaxValue before any buffer is allocated.
      /// </summary>
      public static byte[] ReadByteArray(Stream s)
      {
         int iSize = (int) ReadUIntVarIntAsInt(s);
         return (ReadBytes(s, iSize));
      }
      /// <summary>
      /// Returns exactly iSize bytes or throws. For a seekable stream the request is checked
      /// against the bytes left before allocating, e.g. Length 100, Position 90 and iSize 20 give
      /// available 10 and throw.
      /// </summary>
      public static byte[] ReadBytes(Stream s, int iSize)
      {
         if (s.CanSeek)
         {
            // Math.Max keeps available at 0 when Position lies past Length.
            long available = Math.Max(s.Length - s.Position, 0L);
            if (iSize > available)
            {
               throw new Exception("Streamer.ReadBytes() expected " + iSize + " bytes and received " + available);
            }
         }
         else if (iSize > 81920)
         {
            // length unknown up front: collect in chunks so the buffer only grows with the data actually present
            using (MemoryStream ms = new MemoryStream())
            {
               byte[] chunk = new byte[81920];
               int remaining = iSize;
               while (remaining > 0)
               {
                  // Each Read asks for at most what is still missing, and a return of 0 ends the
                  // loop early. For example, iSize 200000 with 150000 bytes present throws
                  // "received 150000".
                  int n = s.Read(chunk, 0, Math.Min(chunk.Length, remaining));
                  if (n <= 0) break;
                  ms.Write(chunk, 0, n);
                  remaining -= n;
               }
               if (remaining > 0)
               {
                  throw new Exception("Streamer.ReadBytes() expected " + iSize + " bytes and received " + (iSize - remaining));
               }
               return ms.ToArray();
            }
         }
         // Reached by seekable streams that passed the check and by non-seekable requests of 81920
         // bytes or fewer. One Read call must deliver all iSize bytes, and any shorter return
         // throws. A negative iSize reaches this allocation and throws OverflowException.
         byte[] bb = new byte[iSize];
         int iRead = s.Read(bb, 0, iSize);
         if (iRead < iSize)
         {
            throw new Exception("Streamer.ReadBytes() expected " + iSize + " bytes and received " + iRead);
         }
         return bb;
      }

      /// <summary>
      /// The count is a non-negative varint, and each element is read with ReadString in order.
      /// </summary>
      public static string[] ReadStringArray(Stream s)
      {
         int records;
         records = (int) ReadUIntVarIntAsInt(s);
         List<string> retval = new List<string>();
         for (int i = 0; i < records; i++)
         {
            retval.Add(ReadString(s));
         }
         return (retval.ToArray());
      }

      #endregion "Read Methods"

      #region "Compression"
      ///////////////////////////////////////////////////////////
      // Compression
      ///////////////////////////////////////////////////////////
      public static MemoryStream CookStream(MemoryStream rawStream,
                                     CompressionMode compressMode,
                                     KeyRMS encryptionKey,
                                     InitVector initVector)
      {
         // Compresses the whole stream from position 0 unless the mode is Uncompressed, then, when
         // a key is given, AES-encrypts it in CBC mode with initVector. RawStream decrypts first
         // and decompresses second, and it needs the same mode, key and IV. With no compression
         // and no key, the same rawStream instance comes back rewound.
         rawStream.Seek(0, SeekOrigin.Begin); // ALWAYS pass it in at beginning

         // compress it
         if (compressMode != CompressionMode.Uncompressed)
         {
            // The compressed output replaces rawStream as the input to the encryption step.
            MemoryStream compressedStream = MemoryStreamProvider.Instance.GetMemoryStream();
            CompressionUtil.CompressStream(compressMode, rawStream, compressedStream);
            rawStream = compressedStream;
            rawStream.Seek(0,SeekOrigin.Begin);
         }

         if (encryptionKey != null)
         {
            using (Aes myAes = Aes.Create())
            {
               myAes.Key = (byte[]) encryptionKey;
               myAes.IV = (byte[]) initVector;
               myAes.Mode = CipherMode.CBC;
               // ISO 10126 padding rounds the ciphertext up to the next 16-byte multiple, adding a
               // full extra block when the input is already aligned.
               myAes.Padding = PaddingMode.ISO10126;

               MemoryStream memoryStreamInput = MemoryStreamProvider.Instance.GetMemoryStream();
               // leaveOpen true keeps memoryStreamInput open after the CryptoStream is disposed;
               // without it, the stream returned below would be closed.
               using (CryptoStream encryptStream = new CryptoStream(memoryStreamInput, myAes.CreateEncryptor(),
                                                                    CryptoStreamMode.Write, true))
               {
                  rawStream.CopyTo(encryptStream);
                  // FlushFinalBlock writes the padded last block; until it runs, the ciphertext is
                  // incomplete.
                  encryptStream.FlushFinalBlock();
               }
               rawStream = memoryStreamInput;
               rawStream.Seek(0,SeekOrigin.Begin);
            }
         }

         return (rawStream);
      }
      /// <summary>
      /// Takes a cooked stream and restores it to ready-to-deserialize
      /// </summary>
      /// <param name="cookedStream"></param>
      /// <param name="compressMode"></param>
      /// <returns></returns>
      public static MemoryStream RawStream(MemoryStream cookedStream,
                                     CompressionMode compressMode)
      {
         // Decompression only: with a null key the decryption step is skipped.
         return(RawStream(cookedStream, compressMode, null, null));
      }
      /// <summary>
      /// Reverses CookStream: it decrypts when a key is given, then decompresses unless the mode is
      /// Uncompressed, and returns the result rewound. When neither step applies, the same
      /// cookedStream instance is returned.
      /// </summary>
      public static MemoryStream RawStream(MemoryStream cookedStream,
                                     CompressionMode compressMode,
                                     KeyRMS encryptionKey,
                                     InitVector initVector)
      {
         // Rewinds so that decryption or decompression sees the whole input.
         cookedStream.Seek(0, SeekOrigin.Begin);

         if (encryptionKey != null)
         {
            // Decrypt it
            Aes myAes = Aes.Create();
            myAes.Key = (byte[]) encryptionKey;
            myAes.IV = (byte[]) initVector;
            myAes.Mode = CipherMode.CBC;
            myAes.Padding = PaddingMode.ISO10126;
            
            MemoryStream decryptedStream = MemoryStreamProvider.Instance.GetMemoryStream();
            // The CryptoStream is created without leaveOpen, so disposing it also closes the
            // caller's cookedStream. Because cookedStream is reassigned inside the block, only the
            // decrypted copy is used afterwards.
            using (CryptoStream decryptStream = new CryptoStream(cookedStream, myAes.CreateDecryptor(), CryptoStreamMode.Read))
            {
                decryptStream.CopyTo(decryptedStream);
                cookedStream = decryptedStream;
            }
            myAes.Dispose();
            }

         // Un-Compress it
         if (compressMode != CompressionMode.Uncompressed)
         {
            MemoryStream rawStreamTemp = MemoryStreamProvider.Instance.GetMemoryStream();
            CompressionUtil.UncompressStream(compressMode, cookedStream, rawStreamTemp);
            cookedStream = rawStreamTemp;
         }

         // Rewinds whichever stream is current, including the caller's own stream in the
         // passthrough case.
         cookedStream.Seek(0, SeekOrigin.Begin);
         return (cookedStream);
      }
      /// <summary>
      /// Performs the same reversal as RawStream, but the result is never the cookedStream
      /// instance. In the passthrough case, cookedStream's contents are copied into a new pooled
      /// stream.
      /// </summary>
      public static MemoryStream RawMemoryStream(MemoryStream cookedStream,
                                     CompressionMode compressMode,
                                     KeyRMS encryptionKey,
                                     InitVector initVector)
      {
         cookedStream.Seek(0, SeekOrigin.Begin);

         MemoryStream mResult = null;
         if (encryptionKey != null)
         {
            // Decrypt it
            Aes myAes = Aes.Create();
            myAes.Key = (byte[]) encryptionKey;
            myAes.IV = (byte[]) initVector;
            myAes.Mode = CipherMode.CBC;
            myAes.Padding = PaddingMode.ISO10126;

            MemoryStream decryptedStream = MemoryStreamProvider.Instance.GetMemoryStream();
            // As in RawStream, disposing this CryptoStream also closes cookedStream.
            using (CryptoStream decryptStream = new CryptoStream(cookedStream, myAes.CreateDecryptor(), CryptoStreamMode.Read))
            {
               decryptStream.CopyTo(decryptedStream);
               mResult = decryptedStream;
            }
            myAes.Dispose();

            // Un-Compress it
            if (compressMode != CompressionMode.Uncompressed)
            {
               MemoryStream rawStreamTemp = MemoryStreamProvider.Instance.GetMemoryStream();
               CompressionUtil.UncompressStream(compressMode, mResult, rawStreamTemp);
               mResult = rawStreamTemp;
            }
         }
         else if (compressMode != CompressionMode.Uncompressed)
         {
            // Un-Compress it
            MemoryStream rawStreamTemp = MemoryStreamProvider.Instance.GetMemoryStream();
            CompressionUtil.UncompressStream(compressMode, cookedStream, rawStreamTemp);
            mResult = rawStreamTemp;
         }

         // here for passthrough AND in case something went wrong above
         if (mResult == null)
         {
            // Given the branches above, mResult is still null only when there is no key and the
            // mode is Uncompressed.
            mResult = MemoryStreamProvider.Instance.GetMemoryStream();
            cookedStream.CopyTo(mResult);
         }

         mResult.Seek(0, SeekOrigin.Begin);
         return (mResult);
      }
      #endregion Compression


      //////////////////////////////////////////////////////////////////////////////////////////////////
      ///////////////////////////////////////////////     VarInt     ///////////////////////////////////
      //////////////////////////////////////////////////////////////////////////////////////////////////
      #region VarIntRead
      /*
       * See Google Protocol Buffer 2 (PB2) spec here: https://developers.google.com/protocol-buffers/docs/encoding?hl=en
       * Specifically, read this section:
       * https://developers.google.com/protocol-buffers/docs/encoding?hl=en#structure
       * "...ZigZag encoding maps signed integers to unsigned integers so that numbers with a small absolute value
       *    (for instance, -1) have a small varint encoded value too. It does this in a way that “zig-zags” back
       *    and forth through the positive and negative integers, so that -1 is encoded as 1, 1 is encoded as 2,
       *    -2 is encoded as 3, and so on, as you can see in the following table:"
       *
       * Another spec worth knowing (this is the VarInt or Base 128 Variable Spec):
       * https://developers.google.com/protocol-buffers/docs/encoding?hl=en#varints
       *
       */

      public static int ReadIntVarInt(Stream s)
      {
         // Decodes a zigzag varint as a 64-bit value and accepts it only within Int32 range. The
         // byte 0x03 decodes to -2, while a value written by WriteLongVarInt beyond the Int32
         // range throws here.
         long iTmp = 0;

         iTmp = ReadLongVarInt(s);
         if (iTmp > Int32.MaxValue || iTmp < Int32.MinValue)
         {
            throw new Exception("int Streamer.ReadIntVarInt() read value that is out of range for an Int:" + iTmp);
         }

         return (int) iTmp;
      }

      // So this works to do reverse zigzag (tested over entire 64 bit range of ulong)
      // Also works on 32 bit ints over entire range too - zigzag encoded ints
      public static long ReadLongVarInt(Stream s)
      {
         // Assembles up to ten bytes, least significant 7-bit group first, where each byte's 0x80
         // bit says another byte follows. The tenth byte is shifted by 63, so only its lowest bit
         // lands in the long. Example: 0xAC 0x02 gives 0x2C | (0x02 << 7) = 300.
         long lValue = 0;
         long oValue = 0;

         lValue = s.ReadByte();
         oValue = lValue & 0x7F;
         if ((lValue & 0x80) != 0)
         {
            lValue = s.ReadByte();
            oValue |= (lValue & 0x7F) << 7;
            if ((lValue & 0x80) != 0)
            {
               lValue = s.ReadByte();
               oValue |= (lValue & 0x7F) << 14;
               if ((lValue & 0x80) != 0)
               {
                  lValue = s.ReadByte();
                  oValue |= (lValue & 0x7F) << 21;
                  if ((lValue & 0x80) != 0)
                  {
                     lValue = s.ReadByte();
                     oValue |= (lValue & 0x7F) << 28;
                     if ((lValue & 0x80) != 0)
                     {
                        lValue = s.ReadByte();
                        oValue |= (lValue & 0x7F) << 35;
                        if ((lValue & 0x80) != 0)
                        {
                           lValue = s.ReadByte();
                           oValue |= (lValue & 0x7F) << 42;
                           if ((lValue & 0x80) != 0)
                           {
                              lValue = s.ReadByte();
                              oValue |= (lValue & 0x7F) << 49;
                              if ((lValue & 0x80) != 0)
                              {
                                 lValue = s.ReadByte();
                                 oValue |= (lValue & 0x7F) << 56;
                                 if ((lValue & 0x80) != 0)
                                 {
                                    lValue = s.ReadByte();
                                    oValue |= (lValue & 0x7F) << 63;
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         lValue = oValue;
         // Zigzag decode: an even n gives n/2, and an odd n gives -(n/2) - 1, with an unsigned
         // shift so bit 63 does not sign-extend. Examples: 300 gives 150, 3 gives -2, 1 gives -1.
         if ((lValue & 0x01) == 0)
         {
            lValue = (long)((ulong)lValue >> 1);
            oValue = lValue;
         }
         else
         {
            lValue = -1 * ((long)((ulong)lValue >> 1) + 1);
            oValue = lValue;

         }

         return (oValue);
      }
      #endregion VarIntRead
      ///////////////////////////////////////////////////////////


      ///////////////////////////////////////////////////////////
      #region VarIntWrite

      public static void WriteIntVarInt(Stream s, Int32 value)
      {
         // Zigzag encode as (v << 1) ^ (v >> 63), where the arithmetic shift yields all ones for
         // negatives: -1 gives 1, -2 gives 3, 1 gives 2. Every Int32 maps to a non-negative long,
         // e.g. Int32.MinValue gives 4294967295, which writeVarint(long) needs in order to stop.
         long lValue = value;
         lValue = lValue << 1 ^ lValue >> 63;
         writeVarint(lValue, s);
      }
      public static void WriteLongVarInt(Stream s, Int64 value)
      {
         // Applies the same zigzag on 64 bits, then casts to ulong so the unsigned writer handles
         // the full range; Int64.MinValue becomes ulong.MaxValue and takes 10 bytes.
         writeVarint((ulong)((value << 1) ^ (value >> 63)), s);
      }

      #endregion
      ///////////////////////////////////////////////////////////


      ///////////////////////////////////////////////
      // Unsigned Numerics
      ///////////////////////////////////////////////
      #region UIntegers
      // And now unsigned integers: this doesn't zigzag since it is NOT signed
      // But will also read any int back properly and appropriately
      // 36 399 723 is 36.4 million; this is largest number I can imagine in a sync field or record index - WAY under 0x0FFFFFFF
      public static uint ReadUIntVarInt(Stream s)
      {
         // Unsigned varint with no zigzag: the 7-bit groups are OR'd in, low group first, while
         // the 0x80 continuation bit is set. For example, 0x96 0x01 gives 0x16 | (1 << 7) = 150.
         // The writer never emits more than five bytes for a uint.
         uint iValue = 0;
         uint oValue = 0;
         // shift 7 bits (8 bits, but 1 is sign) to get 8 bits next time, next read &  with 01111111
         // Since sign should ALWAYS be 0 (since indexes never go negative), ignore it for unsigned ints

         iValue = (uint) s.ReadByte();
         oValue = iValue & 0x7FU;
         if ((iValue & 0x80U) != 0)
         {
            iValue = (uint) s.ReadByte();
            oValue |= (iValue & 0x7FU) << 7;
            if ((iValue & 0x80U) != 0)
            {
               iValue = (uint) s.ReadByte();
               oValue |= (iValue & 0x7FU) << 14;
               if ((iValue & 0x80U) != 0)
               {
                  iValue = (uint) s.ReadByte();
                  oValue |= (iValue & 0x7FU) << 21;
                  if ((iValue & 0x80U) != 0)
                  {
                     iValue = (uint) s.ReadByte();
                     oValue |= (iValue & 0x7FU) << 28;
                     if ((iValue & 0x80U) != 0)
                     {
                        iValue = (uint) s.ReadByte();
                        oValue |= (iValue & 0x7FU) << 3;
                        if ((iValue & 0x80U) != 0)
                        {
                           iValue = (uint) s.ReadByte();
                           oValue |= (iValue & 0x7FU) << 10;
                           if ((iValue & 0x80U) != 0)
                           {
                              iValue = (uint) s.ReadByte();
                              oValue |= (iValue & 0x7FU) << 17;
                              if ((iValue & 0x80U) != 0)
                              {
                                 iValue = (uint) s.ReadByte();
                                 oValue |= (iValue & 0x7FU) << 24;
                                 if ((iValue & 0x80U) != 0)
                                 {
                                    iValue = (uint) s.ReadByte();
                                    oValue |= (iValue & 0x7FU) << 31;
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }

         return (oValue);
      }
      #endregion
      // Typed read/write Specific Methods

      public static FieldID ReadFieldID(Stream irr)
      {
         // The field id is stored as an unsigned varint.
         return (new FieldID((uintSOLRITRA) ReadUIntVarInt(irr)));
      }

      public static int ReadCount(Stream irr)
      {
         // A count is a non-negative varint within int range.
         return (ReadUIntVarIntAsInt(irr));
      }
      // send VarInt as a Unsigned int (for stuff like counts) after checking for negative -> this will crash out since it is NEVER EVER supposed to happen
      public static int ReadUIntVarIntAsInt(Stream s)
      {
         // Values above int.MaxValue turn negative when cast to int, so this check rejects them;
         // 0x80000000 casts to -2147483648 and throws.
         uint uiTemp = ReadUIntVarInt(s);
         if ((int) uiTemp < 0)
         {
            throw new Exception("Streamer.ReadUIntVarIntAsInt() is to be used only for storing values that will NEVER include a negative value()  If something other than Streamer.WriteUIntVarInt() was used for writing, it MUST use VarInt serialization without zigzag handling AND check to make sure it is not trying to write a negative value."); 
         }

         return ((int) uiTemp);

      }
      /// <summary>
      /// Reads a SyncVersion as an unsigned 64-bit varint, matching WriteSyncVersion.
      /// </summary>
      public static SyncVersion ReadSyncVersion(Stream s)
      {
         return (new SyncVersion((ulong) Streamer.ReadULongVarInt(s)));
      }
      public static ulong ReadULongVarInt(Stream s)
      {
         // Uses the same scheme as ReadUIntVarInt but on 64 bits with up to ten bytes; the tenth
         // byte's shift by 63 keeps only its lowest bit as the top bit.
         ulong uiValue = 0;
         ulong oValue = 0;
         // shift 7 bits (8 bits, but 1 is sign) to get 8 bits next time, next read &  with 01111111
         // Since sign should ALWAYS be 0 (since indexes never go negative), ignore it for unsigned ints

         uiValue = (ulong) s.ReadByte();
         oValue = uiValue & 0x7FUL;
         if ((uiValue & 0x80UL) != 0)
         {
            uiValue = (ulong) s.ReadByte();
            oValue |= (uiValue & 0x7FUL) << 7;
            if ((uiValue & 0x80UL) != 0)
            {
               uiValue = (ulong) s.ReadByte();
               oValue |= (uiValue & 0x7FUL) << 14;
               if ((uiValue & 0x80UL) != 0)
               {
                  uiValue = (ulong) s.ReadByte();
                  oValue |= (uiValue & 0x7FUL) << 21;
                  if ((uiValue & 0x80UL) != 0)
                  {
                     uiValue = (ulong) s.ReadByte();
                     oValue |= (uiValue & 0x7FUL) << 28;
                     if ((uiValue & 0x80UL) != 0)
                     {
                        uiValue = (ulong) s.ReadByte();
                        oValue |= (uiValue & 0x7FUL) << 35;
                        if ((uiValue & 0x80UL) != 0)
                        {
                           uiValue = (ulong) s.ReadByte();
                           oValue |= (uiValue & 0x7FUL) << 42;
                           if ((uiValue & 0x80UL) != 0)
                           {
                              uiValue = (ulong) s.ReadByte();
                              oValue |= (uiValue & 0x7FUL) << 49;
                              if ((uiValue & 0x80UL) != 0)
                              {
                                 uiValue = (ulong) s.ReadByte();
                                 oValue |= (uiValue & 0x7FUL) << 56;
                                 if ((uiValue & 0x80UL) != 0)
                                 {
                                    uiValue = (ulong) s.ReadByte();
                                    oValue |= (uiValue & 0x7FUL) << 63;
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }

         return (oValue);
      }
      /// <summary>
      /// Writes the wrapped ulong as an unsigned varint; ReadulongSOLRITRA reads it back.
      /// </summary>
      public static void WriteULongSOLRITRA(Stream s, ulongSOLRITRA ulR)
      {
         WriteULongVarInt(s, ulR.myulong);
      }
      /// <summary>
      /// Goes through the int overload, so a negative int produced by the cast is rejected with an
      /// exception.
      /// </summary>
      public static void WriteUIntSOLRITRA(Stream s, uintSOLRITRA uiR)
      {
         WriteUIntVarInt(s, (int)uiR);
      }

      public static void WriteUIntVarInt(Stream s, uint value)
      {
         writeVarint(value, s);
      }
      /// <summary>
      /// Rejects negatives, which as uint would become large values such as 0xFFFFFFFF for -1, then
      /// delegates to the uint overload.
      /// </summary>
      public static void WriteUIntVarInt(Stream s, int value)
      {
         if (value < 0)
         {
            throw new Exception("Streamer.WriteUIntVarInt() was passed a NEGATIVE VALUE! - NEVER allowed.  Value:" + value);
         }
         WriteUIntVarInt(s, (uint) value);
      }
      public static void WriteULongVarInt(Stream s, ulong value)
      {
         writeVarint(value, s);
      }
      public static void WriteULongVarInt(Stream s, long value)
      {
         // MIGHT be passing an INT that we don't expect to have a negative value; won't get error check if int is
         // cast as ulong
         if (value < 0)
         {
             StandardExceptionHandler.Crash("Streamer.WriteULongVarInt() was passed a NEGATIVE VALUE! - NEVER allowed");
         }
         WriteULongVarInt(s, (ulong) value);
      }

      /// <summary>
      /// The cast to Int64 routes through the long overload, which checks the sign before writing
      /// an unsigned varint.
      /// </summary>
      public static void WriteSyncVersion(Stream s, SyncVersion sv)
      {
         WriteULongVarInt(s, (Int64) sv);
      }


      /////////////////////////////////////////
      // Backend VarInt Writing Methods
      /////////////////////////////////////////
      // long write method - writes to the passed destination stream
      protected static void writeVarint(long value, Stream memStream)
      {
         // This gets called a LOT so allocate 10 bytes once 
         byte[] buffer = new byte[10];
         // Emits the low 7 bits per byte with 0x80 set while more than 7 bits remain, then a final
         // byte without it, and writes them all in one Stream.Write; 300 gives 0xAC then 0x02.
         // Requires a non-negative value, such as the zigzagged ints from WriteIntVarInt, because
         // the arithmetic >> never brings a negative value to 0.
         int idx = 0;
// gets 7 bits [first bit is sign] at a time and sends it in one bit
         while (true)
         {
            if (value >> 7 == 0)
            {
               buffer[idx++] = (byte) value;
               memStream.Write(buffer, 0, idx);
               break;
            }

            buffer[idx++] = (byte) ((value & 0x7F) | 0x80);
            value >>= 7;
         }
      }

      // uint write method - writes to the passed destination stream
      protected static void writeVarint(uint value, Stream memStream)
      {
         // This gets called a LOT so allocate 10 bytes once 
         byte[] buffer = new byte[10];
         // The uint version uses at most 5 bytes; uint.MaxValue gives four 0xFF bytes followed by
         // 0x0F.
         int idx = 0;
// gets 7 bits [first bit is sign] at a time and sends it in one bit
         while (true)
         {
            if (value >> 7 == 0)
            {
               buffer[idx++] = (byte) value;
               memStream.Write(buffer, 0, idx);
               break;
            }

            buffer[idx++] = (byte) ((value & 0x7F) | 0x80);
            value >>= 7;
         }
      }
      // ulong write varint - writes to the passed destination stream
      protected static void writeVarint(ulong value, Stream memStream)
      {
         // Gets called a LOT (once for every number written out on every record)
         // so allocate 10 bytes once
         byte[] buffer = new byte[10];
         // The ulong version uses a logical shift, so every value ends within 10 bytes;
         // ulong.MaxValue gives nine 0xFF bytes followed by 0x01.
         int idx = 0;
// gets 7 bits [first bit is sign] at a time and sends it in one bit
         while (true)
         {
            if (value >> 7 == 0)
            {
               buffer[idx++] = (byte) value;
               memStream.Write(buffer, 0, idx);
               break;
            }

            buffer[idx++] = (byte) ((value & 0x7F) | 0x80);
            value >>= 7;
         }
      }
   }
}
