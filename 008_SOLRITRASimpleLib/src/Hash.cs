/*
 * Wraps byte arrays as hashes, AES initialization vectors and AES keys. Each type checks the
 * array's length on construction, converts implicitly to and from byte[], and compares by content,
 * so equal bytes give equal objects and equal hash codes. All three are protobuf-net contracts
 * with SkipConstructor set, so a deserialized instance skips constructors and field initializers
 * and gets its array only from member 1.
 */
using System;
using System.Security.Cryptography;

namespace SOLRITRA.SimpleLib
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class Hash
    {
        /// <summary>
        /// IsEmpty treats an array equal to either of these two fixed values as empty, in addition
        /// to a null or zero-length array.
        /// </summary>
        private static readonly Hash legacyEmptyHash = new Hash(HexConvert.FromHex("DA39A3EE5E6B4B0D3255BFEF95601890AFD80709"));
        private static readonly Hash emptyHash = new Hash(HexConvert.FromHex("CF83E1357EEFB8BDF1542850D66D8007D620E4050B5715DC83F4A921D36CE9CE47D0D13C5D85F2B0FF8318D2877EEC2F63B931BD47417A81A538327AF927DA3E"));
        [ProtoBuf.ProtoMember(1, OverwriteList = true)]
        public readonly byte[] myHash = new byte[0];
        public Hash()
        {
        }
        /// <summary>
        /// Accepts only 0, 20 or 64 bytes and keeps the caller's array itself, so later writes into
        /// that array change this Hash. A null array throws here, but the implicit conversion from
        /// byte[] turns null into an empty Hash instead.
        /// </summary>
        public Hash(byte[] bytes)
        {
            if (bytes == null || (bytes.Length != 0 && (!bytes.Length.Equals(64) && !bytes.Length.Equals(20)))) throw new RMSCryptographicException("Attempted to create a new Hash with an invalid byte array.");

            myHash = bytes;
        }
        public static implicit operator byte[](Hash value)
        {
            return value.myHash; 
        }
        public static implicit operator Hash(byte[] value)
        {
            if (value == null) return new Hash();
            else return new Hash(value);
        }
        public bool IsEmpty
        {
            get
            {
                // The null check covers a deserialized instance, because SkipConstructor bypasses
                // the initializer that would otherwise set an empty array.
                int length = myHash?.Length ?? 0;
                return (length.Equals(0) ||
                    Simple.ByteArraysEqual(myHash, emptyHash.myHash) ||
                    Simple.ByteArraysEqual(myHash, legacyEmptyHash.myHash));
            }
        }

        /// <summary>
        /// Every hash that IsHashOfEmpty reports as empty returns 0. This keeps it consistent with
        /// Equals, which treats any two such hashes as equal whatever their bytes.
        /// </summary>
        public override int GetHashCode()
        {
			if (this.IsHashOfEmpty()) return 0;

			return Simple.GetByteArrayHashCode(myHash);
        }
		public override bool Equals(object obj)
		{
            if(obj == null)
            {
                return myHash == null;
            }

			Hash mHash = obj as Hash;
			if (mHash != null)
			{
				bool other = mHash.IsHashOfEmpty();
				if (this.IsHashOfEmpty()) return other;
				if (other) return false;

				return Simple.ByteArraysEqual(mHash.myHash, myHash);
			}

			// Comparing with a raw byte[] is plain byte equality and does not apply the empty-hash
			// rule used between two Hash objects.
			byte[] oByteArray = obj as byte[];
			return (oByteArray != null && Simple.ByteArraysEqual(oByteArray, myHash));
		}
		public override string ToString()
		{
			return HexConvert.ToHex(myHash);
		}
    }

    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class InitVector
    {
        [ProtoBuf.ProtoMember(1, OverwriteList = true)] 
        public readonly byte[] myIV = new byte[0];
        public InitVector()
        {
        }
        public InitVector(byte[] bytes)
        {
            // Requires exactly 16 bytes. Unlike Hash, the implicit conversion from byte[] passes
            // null straight to this constructor, so a null array throws.
            if ((bytes != null ? bytes.Length : 0) != 16) throw new RMSCryptographicException("Attempted to create a new Initialization Vector with an invalid byte array.");
            myIV = bytes;
        }
        public static InitVector NewInitVector()
        {
            using (Aes aes = Aes.Create())
            {
                // AES has a 128-bit block, so GenerateIV yields the 16 bytes the constructor
                // demands.
                aes.GenerateIV();
                return new InitVector(aes.IV);
            }
        }

        public static implicit operator byte[](InitVector value)
        {
            return value.myIV; 
        }
        public static implicit operator InitVector(byte[] value)
        {
            return new InitVector(value);
        }
        public override int GetHashCode()
        {
            return Simple.GetByteArrayHashCode(myIV);
        }
		public override bool Equals(object obj)
		{
			InitVector aiv = obj as InitVector;
			if (aiv != null)
			{
				return Simple.ByteArraysEqual(aiv.myIV, myIV);
			}
			
			byte[] oByteArray = obj as byte[];
			return (oByteArray != null && Simple.ByteArraysEqual(oByteArray, myIV));
		}
		public override string ToString()
		{
			return HexConvert.ToHex(myIV);
		}
    }

    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class KeyRMS
    {
        [ProtoBuf.ProtoMember(1, OverwriteList = true)]
        public readonly byte[] myKey = new byte[0];
        public KeyRMS()
        {
        }
        public KeyRMS(byte[] bytes)
        {
            // Requires exactly 32 bytes, the size NewKeyRMS produces by setting KeySize to 256
            // bits (256 / 8 = 32) before it generates the key.
            if ((bytes != null ? bytes.Length : 0) != 32) throw new RMSCryptographicException("Attempted to create a KeyRMS with an invalid key length.");

            myKey = bytes;
        }
        public static KeyRMS NewKeyRMS()
        {
            using (Aes aes = Aes.Create())
            {
                aes.KeySize = 256;
                aes.GenerateKey();
                return new KeyRMS(aes.Key);
            }
        }

        public static implicit operator byte[](KeyRMS value)
        {
            return value.myKey;
        }
        public static implicit operator KeyRMS(byte[] value)
        {
            return new KeyRMS(value);
        }
        public override int GetHashCode()
        {
            return Simple.GetByteArrayHashCode(myKey);
        }
        public override bool Equals(object obj)
        {
            KeyRMS kmm = obj as KeyRMS;
            if (kmm != null)
            {
                return Simple.ByteArraysEqual(kmm.myKey, myKey);
            }

            byte[] oByteArray = obj as byte[];
            return (oByteArray != null && Simple.ByteArraysEqual(oByteArray, myKey));
        }
        public override string ToString()
        {
            return HexConvert.ToHex(myKey);
        }
    }
}
