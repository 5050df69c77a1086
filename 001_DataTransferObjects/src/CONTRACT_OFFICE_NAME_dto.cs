/*
 * Carries an office's office_id, flname and district as a protobuf message; the inherited rec_guid
 * has no tag here, so it is not sent.
 */
using ProtoBuf;


namespace DataTransferObjects
{
    [ProtoContract]
    public class CONTRACT_OFFICE_NAME_dto : DataTransferObject
    {      //	Table Class for entity "CONTRACT_OFFICE_dto".
        #region Model [source: CONTRACT_OFFICE_dto]
		[ProtoMember(1)]
	    public string office_id { get; set; }
        [ProtoMember(2)]
	    public string flname { get; set; }	
        [ProtoMember(3)]
        public string district { get; set; }	

        #endregion
    }
}
