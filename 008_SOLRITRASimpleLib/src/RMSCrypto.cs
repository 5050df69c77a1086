/*
 * Wraps key derivation, password hashing and RSA encryption. Keys, salts and password hashes all
 * come from PBKDF2 (Rfc2898DeriveBytes) with SHA-512, so the same inputs always give the same
 * bytes. RSA calls use either OAEP-SHA512 or PKCS#1 v1.5 padding, and Validate round-trips random
 * text through the OAEP pair.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace SOLRITRA.SimpleLib
{
    public static class RMSCrypto
    {
        /// <summary>
        /// 20 and 64 bytes are the SHA-1 and SHA-512 digest lengths.
        /// </summary>
        public const int LEGACY_HASH_SIZE = 20;
        public const int HASH_SIZE = 64;
        public const int AES_KEY_SIZE = 32;
        public const int RSA_KEY_SIZE = 4096;
        public const int INITVECTOR_SIZE = 16;

        public static KeyRMS CreateKey(string inputString)
        {
            // Legacy Salt Key
            byte[] salt = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            // The salt and the 1000 iterations are fixed, so changing either one makes keys
            // derived under the old settings impossible to reproduce.
            Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(inputString, salt, 1000, HashAlgorithmName.SHA512);
            var encKey = deriveBytes.GetBytes(AES_KEY_SIZE);
            var myKey = new KeyRMS(encKey);

            return myKey;
        }

        public static byte[] CreateSalt(string UserName)
        {
            // The salt is a fixed string, so each user name always maps to the same 64 bytes.
            Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(UserName, Encoding.UTF8.GetBytes("Salt..Salt..Salt"), 10000, HashAlgorithmName.SHA512);
            var encKey = deriveBytes.GetBytes(HASH_SIZE);
            return encKey;
        }
        public static byte[] HashPassword(byte[] Salt, string Password)
        {
            // Produces the same 64 bytes for the same salt and password, so a stored hash can be
            // checked by recomputing it.
            Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(Password, Salt, 10000, HashAlgorithmName.SHA512);
            var encKey = deriveBytes.GetBytes(HASH_SIZE);

            return encKey;
        }
        public static byte[] Encrypt(RSACng rsa, byte[] source)
        {
            // A null key or null data gives an empty array instead of an exception, unlike the
            // Pkcs1 variants, which throw RMSCryptographicException.
            if (rsa == null || source == null)
                return new byte[0];
            // With a 4096-bit key, OAEP-SHA512 limits the input to 512 − 2·64 − 2 = 382 bytes.
            return rsa.Encrypt(source, RSAEncryptionPadding.OaepSHA512);
        }

        public static byte[] Decrypt(RSACng rsa, byte[] source)
        {
            if (rsa == null || source == null)
                return new byte[0];
            return rsa.Decrypt(source, RSAEncryptionPadding.OaepSHA512);
        }

        public static byte[] EncryptPkcs1(RSACng rsa, byte[] source)
        {
            if (rsa == null || source == null)
                throw new RMSCryptographicException("EncryptPkcs1 was passed a null RSA key or payload.");
            return rsa.Encrypt(source, RSAEncryptionPadding.Pkcs1);
        }

        public static byte[] DecryptPkcs1(RSACng rsa, byte[] source)
        {
            if (rsa == null || source == null)
                throw new RMSCryptographicException("DecryptPkcs1 was passed a null RSA key or payload.");
            return rsa.Decrypt(source, RSAEncryptionPadding.Pkcs1);
        }

        /// <summary>
        /// Decrypt needs the private key, so a key holding only the public part makes this throw
        /// rather than return false. A null key makes both calls return empty arrays instead.
        /// </summary>
        public static bool Validate(RSACng rsa)
        {
            // Create a string but don't tie it to a static value
            string testString = Simple.GetRandomString(AES_KEY_SIZE);
            ASCIIEncoding dataConvert = new ASCIIEncoding();

            // Encrypt the data
            byte[] cryptData = Encrypt(rsa, dataConvert.GetBytes(testString));
            // Decrypt the data
            byte[] cleanData = Decrypt(rsa, cryptData);

            // Return the result of comparing our test string with the original
            return dataConvert.GetString(cleanData).Equals(testString);
        }
    }
}
