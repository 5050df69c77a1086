using System;
using System.IO;
using System.Security.Cryptography;


namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Packages a source stream into a transfer stream: a meta data header followed by
    /// the compressed and encrypted transfer code, message and source data.
    /// </summary>
    public class DataTransferStreamWriter
	{
		// parameters that must be set by caller    
		public InitVector IV { get; set; }
        public long RawSourceLength { get; set; }
        public KeyRMS Key { get; set; }
        public MemoryStream TransferStream;
        public MemoryStream SourceStream;
        public Hash SourceStreamHash { get; set; }
        public DataTransferCode TransferCode { get; set; }
        public string TransferMessage { get; set; } = "";
        public long WrittenFileLength { get; set; }

        /// <summary>
        /// Written first in the header, where the reader reads it back into serializationVersion.
        /// </summary>
        private readonly int SerializationVersion = 1;
        private bool written;

        #region ctor
        public DataTransferStreamWriter()
        {
        }
		#endregion

        #region Writers
        public void SaveToFile(string fileName)
        {
            // After a Write call the existing TransferStream is reused. If nothing was written
            // yet, SourceStream and Key must already be set by the caller.
            if (!this.written) { InternalWrite(); }

            using (FileStream tempStream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
			{
                TransferStream.Position = 0;
				TransferStream.CopyTo(tempStream);
                // This length covers the header plus the cooked bytes.
                WrittenFileLength = tempStream.Length;
            }
        }

        /// <summary>
        /// Each call rebuilds TransferStream with a fresh IV, so two writes of the same source give
        /// different output.
        /// </summary>
        public void Write(MemoryStream sourceStream, KeyRMS key)
        {
            SourceStream = sourceStream;
            Key = key;
            InternalWrite();
        }

        /// <summary>
        /// The bytes returned by EncryptPkcs1 replace the source. The hash and the reader's
        /// SourceStream then cover those bytes, not the original ones.
        /// </summary>
        public void Write(MemoryStream sourceStream, KeyRMS key, RSACng cryptoProvider)
        {
            // encrypt the source data with the crypto provider before passing it to the primary function
            sourceStream = MemoryStreamProvider.Instance.GetMemoryStream(RMSCrypto.EncryptPkcs1(cryptoProvider, sourceStream.ToArray() ));
            Write(sourceStream, key);
        }

        private void InternalWrite()
        {
            TransferStream = MemoryStreamProvider.Instance.GetMemoryStream();
            // ToArray copies the whole buffer whatever the Position, so this rewind matters only
            // to the hashing that follows.
            SourceStream.Position = 0;
            byte[] baSourceData = SourceStream.ToArray();
            // Hash of the plain source, stored in the header and checked by the reader after
            // decryption.
            SourceStreamHash = SourceStream.CalcHash();
            // A new IV for every write. It goes into the header in the clear because the reader
            // needs it before it can decrypt.
            IV = InitVector.NewInitVector();
            RawSourceLength = SourceStream.Length;

            #region insert meta data
            // meta data - room for testing serialization versions
            Streamer.WriteInt32(TransferStream, SerializationVersion);

            // write the IV
            Streamer.WriteInitVector(TransferStream, IV);

            // write the original raw length of this stream
            Streamer.WriteLong(TransferStream, RawSourceLength);

            // write the validation hash
            Streamer.WriteHash(TransferStream, SourceStreamHash);
            #endregion

            // create the memorystream that will be cooked in one processing step
            MemoryStream memoryStream = MemoryStreamProvider.Instance.GetMemoryStream();

            // cook the stream that will eventually be encrypted
            Streamer.WriteInt32(memoryStream, (int)TransferCode);

            // the actual souce data is put into the stream that will be cooked by the transfer key
            Streamer.WriteString(memoryStream, this.TransferMessage);
            // The source goes in as a single byte array, which the reader takes back with
            // ReadByteArray.
            Streamer.WriteByteArray(memoryStream, baSourceData);

            // cook it with the key, then append the cooked stream to the meta data header
            Streamer.CopyToStream(Streamer.CookStream(memoryStream, CompressionMode.ZLib, Key, IV), this.TransferStream);

            // signals the transfer stream has been written
            written = true;

            // make sure ready to read.
            TransferStream.Position = 0;
        
        }
		
	
	    #endregion
	}
}
