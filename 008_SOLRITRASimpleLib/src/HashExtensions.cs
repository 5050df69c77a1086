using System.IO;
using System.Security.Cryptography;

namespace SOLRITRA.SimpleLib
{
    public static class HashExtensions
    {
        public static Hash CalcHash(this Stream stream)
        {
            stream.Position = 0;
            using (var sha512 = SHA512.Create())
            {
                return sha512.ComputeHash(stream);
            }
        }

        /// <summary>
        /// Returns true if <paramref name="expected"/> matches the SHA-512 digest of <paramref name="stream"/>'s contents. An expected hash
        /// of the legacy SHA-1 length is compared against the SHA-1 digest instead; a legacy match is accepted and logged as a warning.
        /// </summary>
        /// <remarks>
        /// <paramref name="sourceDescription"/> names the stream in the legacy-hash warning.
        /// </remarks>
        public static bool MatchesHashOf(this Hash expected, Stream stream, string sourceDescription = null)
        {
            if (IsHashOfEmpty(expected))
                return IsHashOfEmpty(CalcHash(stream));

            if (expected.myHash.Length.Equals(RMSCrypto.LEGACY_HASH_SIZE))
            {
                bool matches = expected.Equals((object)CalcLegacyHash(stream));
                if (matches)
                    StandardLogger.Warn("Accepted a pre-RMSMAIN-12546 SHA-1 validation hash for [" + (sourceDescription ?? "unidentified stream") + "]. Rewrite this artifact with a current build to retire the legacy hash path.");
                return matches;
            }

            return expected.Equals(CalcHash(stream));
        }

        internal static Hash CalcLegacyHash(this Stream stream)
        {
            stream.Position = 0;
            using (var sha1 = SHA1.Create())
            {
                return sha1.ComputeHash(stream);
            }
        }

        public static bool IsHashOfEmpty(this Hash hash)
        {
            return hash?.IsEmpty ?? true;
        }

        public static bool IsHashOfEmpty(this byte[] hashBytes)
        {
            if (hashBytes is null)
                return true;

            var hash = new Hash(hashBytes);
            return hash.IsEmpty;
        }
    }
}
