/*
 * Holds a certificate thumbprint as a protobuf contract. SaveToFile serializes the object into a
 * memory stream from MemoryStreamProvider, held by a DataTransferStreamWriter that carries the
 * given key, then has the writer save to Path.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// Thumbprint used to fetch certificate from the certificate store
    /// </summary>
    [ProtoContract]
    public class PDFSignatureCertInfo
    {
        [ProtoMember(1)]
        public string ThumbPrint { get; set; }

        public PDFSignatureCertInfo(string thumbprint)
        {
            ThumbPrint = thumbprint;
        }

        /// <summary>
        /// The parameterless constructor gives protobuf-net a way to create instances when
        /// deserializing.
        /// </summary>
        public PDFSignatureCertInfo()
        {

        }
        public void SaveToFile(string Path, KeyRMS key)
        {
            DataTransferStreamWriter writer = new DataTransferStreamWriter
            {
                SourceStream = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream(),
                Key = key
            };

            // Serialization fills SourceStream first, because writer.SaveToFile writes what that
            // stream holds.
            ProtoBuf.Serializer.Serialize(writer.SourceStream, this);
            writer.SaveToFile(Path);

        }
    }
}
