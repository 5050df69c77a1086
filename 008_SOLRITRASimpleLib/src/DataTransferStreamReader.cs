using System;
using System.IO;

namespace SOLRITRA.SimpleLib
{
	/// <summary>
	/// Reads what DataTransferStreamWriter produces: a plain header (version, IV, raw length, hash)
	/// followed by the cooked part. Fields must be read in the same order the writer wrote them.
	/// </summary>
	public class DataTransferStreamReader
	{

        public InitVector IV { get; set; }
        public long RawSourceLength { get; set; }
        public KeyRMS Key        { get; set; }
        public MemoryStream SourceStream;
        public Hash SourceStreamHash { get; set; }
        public DataTransferCode TransferCode { get; set; }
        public string TransferMessage { get; set; } = "";
        public string SourceDescription { get; set; }

        private int serializationVersion;


        #region File Operations

        public void ReadFromFile(string fileName, KeyRMS key)
        {
            // SourceDescription is set only here. ReadFromStream passes it to the hash check, so
            // from a plain stream it keeps any earlier value.
            SourceDescription = fileName;
            using (FileStream transferStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                ReadFromStream(transferStream, key);
            }
        }


        public void ReadMetaDataFromFile(string fileName)
        {
            using (FileStream transferStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                ReadMetaDataFromStream(transferStream);
            }
        }
        #endregion

        #region Stream Operations
        public void ReadMetaDataFromStream(Stream transferStream)
        {
            // Rewinds first, so the stream must be seekable, and the header is always taken from
            // byte zero.
            transferStream.Position = 0;

            // read the meta data for this transfer stream, for examples, see the writer
            serializationVersion = Streamer.ReadInt32(transferStream);
            IV = Streamer.ReadInitVector(transferStream);
            RawSourceLength = Streamer.ReadLong(transferStream);
            SourceStreamHash = Streamer.ReadHash(transferStream);
        }

        public void ReadFromStream(Stream transferStream, KeyRMS key)
        {
            // Afterwards the stream sits just past the header, where the cooked portion begins.
            ReadMetaDataFromStream(transferStream);

            // read the encrypted portion.
            MemoryStream tempStream = MemoryStreamProvider.Instance.GetMemoryStream();
            // Copies from the current position to the end, so only the cooked bytes reach the
            // decryptor.
            transferStream.CopyTo(tempStream);
            // Uses the key argument and the IV just read. The Key property plays no part here.
            MemoryStream decryptedStream = Streamer.RawMemoryStream(tempStream, CompressionMode.ZLib, key, IV);

            // the next field is a DataTransferCode, 4 bytes identifying the purpose of this transfer.
            // we read it as a simple int.
            TransferCode = (DataTransferCode)Streamer.ReadInt32(decryptedStream);
            // Must follow the writer's order: transfer code, then message, then the source byte
            // array.
            TransferMessage = Streamer.ReadString(decryptedStream);

            // the actual data stream was saved as a
            // byte array (see the writer).   We now convert it back to a
            // a stream the reader can read. 
            byte[] baSourceData = Streamer.ReadByteArray(decryptedStream);

            tempStream.Dispose();
            decryptedStream.Dispose();

            // re-create a memory stream for the underlying reader methods for this sync transaction
            SourceStream = new MemoryStream(baSourceData);

            // if the Source stream does not match the Source Hash sent by the sender, then corruption has occurred
            if (SourceStreamHash.MatchesHashOf( SourceStream, SourceDescription) == false)
            {
                // The writer hashed the plain source bytes, so the check runs after decryption.
                // Any change to the content makes this throw.
                throw new InvalidDataException("The validation hash code of the Data Transfer Stream is invalid.");
            }

            // valid data, just position it at zero and return
            SourceStream.Position = 0;
        }
        #endregion
    }
}
