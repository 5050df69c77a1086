/*
 * Pairs a blob id with its KeyRMS and compares instances by value. Two instances are equal when
 * both the ids and the keys are equal and their runtime types match exactly.
 */
using System;
using System.Text;

namespace SOLRITRA.SimpleLib
{
    public class BlobInfo : IEquatable<BlobInfo>
    {
        public readonly string id;
        public readonly KeyRMS key;

        public BlobInfo(string id, KeyRMS key)
        {
            this.id = id;
            this.key = key;
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("BlobInfo[id:");
            sb.Append(id);
            sb.Append(", key:");
            sb.Append(key);
            sb.Append("]");

            return sb.ToString();
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            if (GetType() != obj.GetType())
                return false;

            return Equals(obj as BlobInfo);
        }

        public bool Equals(BlobInfo other)
        {
            if (other is null)
                return false;

            // Throws NullReferenceException when this instance's id or key is null.
            return id.Equals(other.id) && key.Equals(other.key);
        }

        /// <summary>
        /// Hashes id concatenated with the key's string form, so it agrees with Equals only while
        /// KeyRMS.ToString follows KeyRMS equality.
        /// </summary>
        public override int GetHashCode() => (id + key).GetHashCode();

    }
}
