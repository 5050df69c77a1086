using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    /// <summary> Data Transfer Object for entity INTERFACE_SETTINGS. Contains all public properties.
    /// Sync w/ v3.8002 on 8/13/2012 1:57:04 PM </summary>
    [ProtoContract]
    public class INTERFACE_SETTINGS_dto : DataTransferObject
    {
        #region Default Constructor

        /// <summary> Default (null) constructor. </summary>
        public INTERFACE_SETTINGS_dto()
        {
            // Runs before any merge, so absent text members read back as empty rather than null.
            SetStandardDefaults();
        }

        /// <summary> Set default values. </summary>
        private void SetStandardDefaults()
        {
            // The @ only marks a verbatim identifier; this sets the alias property.
            @alias = @"";
            eroc_code = @"";
            interface_ = @"";
            // Empty fits every length in the Range notes; login_failure_date is not defaulted and
            // stays null.
            login_failure = @"";
            login_failure_message = @"";
            password = @"";
            userid = @"";
        }
        #endregion

        #region Implementation of ProtoBuf interface

        /// <summary> ProtoBuf interface method. Returns a ProtoBuf serialized byte array. </summary>
        /// <returns> ProtoBuf serialized byte array </returns>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // Records written this way can sit back to back in one stream; each read consumes
                // exactly one.
                Serializer.SerializeWithLengthPrefix(m, this, PrefixStyle.Base128 );
                return m.ToArray();
            }
        }

        #endregion
        #region Public Properties

        /// <summary> Range: 0-15; Datatype: MEMO; Column: ALIAS; </summary> 
        [ProtoMember(4594)]
        public String alias { get; set; }

        /// <summary> Range: 0-15; Datatype: MEMO; Column: EROC_CODE; </summary> 
        [ProtoMember(4595)]
        public String eroc_code { get; set; }

        /// <summary> Range: 0-5; Datatype: MEMO; Column: INTERFACE; </summary> 
        [ProtoMember(4596)]
        public String interface_ { get; set; }

        /// <summary> Range: 0-1; Datatype: MEMO; Column: LOGIN_FAILURE; </summary> 
        [ProtoMember(4597)]
        public String login_failure { get; set; }

        /// <summary> Null values allowed; Range: 8-8; Datatype: DATE; Column: LOGIN_FAILURE_DATE; </summary> 
        [ProtoMember(4598)]
        public DateTime? login_failure_date { get; set; }

        /// <summary> Range: 0-255; Datatype: MEMO; Column: LOGIN_FAILURE_MESSAGE; </summary> 
        [ProtoMember(4599)]
        public String login_failure_message { get; set; }

        /// <summary> Range: 0-30; Datatype: MEMO; Column: PASSWORD; </summary> 
        [ProtoMember(4600)]
        public String password { get; set; }

        /// <summary> Range: 0-15; Datatype: MEMO; Column: USERID; </summary> 
        [ProtoMember(4601)]
        public String userid { get; set; }

		#endregion

		#region Convenience Methods

        /// <summary> Serialize to stream. </summary>
		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

        /// <summary> Deserialize from stream. </summary>
		public void LoadFromStream(Stream s)
		{
			// Members present in the message overwrite this object's values, while absent ones
			// keep whatever the object held, so load into a fresh instance.
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		#endregion
	}

}
