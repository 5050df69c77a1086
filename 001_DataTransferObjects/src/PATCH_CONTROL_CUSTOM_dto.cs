using ProtoBuf;
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    /// <summary>
    /// Patch control row with fields 1 to 7. Data from the 0002 and 0003 classes reads here, and
    /// protobuf-net skips their fields 8 and 9.
    /// </summary>
    [ProtoContract]
    public class PATCH_CONTROL_CUSTOM_dto : DataTransferObject
    {      //	Table Class for entity "PATCH_CONTROL".

        public PATCH_CONTROL_CUSTOM_dto()
        {
            SetStandardDefaults();
        }

        /// <summary>
        /// The constructor runs on deserialize, so a missing app_name or status_code reads as "".
        /// </summary>
        private void SetStandardDefaults()
        {
            this.app_name = "";  
            this.status_code = "";  
        }

        public override byte[] ToProtoBufByteArray()
        {
            MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream();
            // Fixed32 length prefix, matching the other patch control classes.
            Serializer.SerializeWithLengthPrefix<PATCH_CONTROL_CUSTOM_dto>(stream, this, PrefixStyle.Fixed32);
            return stream.ToArray();
        }

        #region Model [source: PATCH_CONTROL]


        ///<summary>
        ///app_name	Database Type: varchar	Max Length: 75
        ///</summary>
        [ProtoMember(1)]
        public string app_name { get; set; }					//string not null 75

        ///<summary>
        ///download_count	Database Type: int	Max Length: 10
        ///</summary>
        [ProtoMember(2)]
        public int download_count { get; set; }					//int not null 10

        /// <summary>
        ///	expiration_date	Database Type: datetime	Max Length: 23 77fca7bf-88b1-44dd-9b57-350bd0e8218e
        /// </summary>
        [ProtoMember(3)]
        public DateTime? expiration_date { get; set; }

        ///<summary>
        ///patch_version	Database Type: int	Max Length: 10
        ///</summary>
        [ProtoMember(4)]
        public int patch_version { get; set; }						//int not null 10

        /// <summary>
        /// Overridden to give rec_guid field number 5. Keep it aligned with the other patch control
        /// classes.
        /// </summary>
        [ProtoMember(5)]//binary(16) primary key
        public override Byte[] rec_guid { get; set; }


        /// <summary>
        ///	release_date	Database Type: datetime	Max Length: 23 77fca7bf-88b1-44dd-9b57-350bd0e8218e
        /// </summary>
        [ProtoMember(6)]
        public DateTime? release_date { get; set; }

        ///<summary>
        ///status_code	Database Type: char	Max Length: 2
        ///</summary>
        [ProtoMember(7)]
        public string status_code { get; set; }					//string not null 2

        #endregion

    }
}
