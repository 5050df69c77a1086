using SOLRITRA.DataObjects;
using ProtoBuf;
using SOLRITRA.SimpleLib;
namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// Handles the Caching Setting for a user to store on their 
    /// local machine
    /// </summary>
    [ProtoContract]
    public class LocalUserCacheSettingObject
    {
        #region AutoProperties
        /// <summary>
        /// These protobuf field numbers define the saved file format, so renumbering them makes
        /// existing files unreadable.
        /// </summary>
        [ProtoMember(1)]
        public long LocalUserCacheLimit { get; set; }

        [ProtoMember(2)]
        public bool Unlimited { get; set; }
        #endregion

        /// <summary>
        /// save cache settings to the storage
        /// </summary>
        /// <param name="path"></param>
        public void SaveToFile(string path, KeyRMS key)
        {
            DataTransferStreamWriter writer = new DataTransferStreamWriter
            {
                SourceStream = MemoryStreamProvider.Instance.GetMemoryStream(),
                Key = key
            };

            // Serialized into the writer's stream first, then written out with the key.
            ProtoBuf.Serializer.Serialize(writer.SourceStream, this);
            writer.SaveToFile(path);
        }

        /// <summary>
        /// load user cache setting
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static LocalUserCacheSettingObject LoadCacheSettingsFromFile(string filePath, KeyRMS key)
        {
            DataTransferStreamReader reader = new DataTransferStreamReader { Key = key };
            // Needs the same key that SaveToFile used.
            reader.ReadFromFile(filePath, key);

            return ProtoBuf.Serializer.Deserialize<LocalUserCacheSettingObject>(reader.SourceStream);
        }
    }
}
