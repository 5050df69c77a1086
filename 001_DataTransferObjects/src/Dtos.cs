namespace DataTransferObjects
{
    using System;
    using System.IO;
    using ProtoBuf;
    
    
    /// <summary>
    /// One attachment record. The ProtoMember numbers, here 8846 to 8867, are the wire identity of
    /// each member. A property can be renamed freely. Changing or reusing a number stops data
    /// already written from being read back into the right member. This class skips 8856 to 8859
    /// and 8864 to 8865. No number in this file is used by two classes.
    /// </summary>
    [ProtoContract()]
    public class RFI_COE_ATTACHMENTS_dto : DataTransferObject
    {
        /// <summary>
        /// constructor
        /// </summary>
        public RFI_COE_ATTACHMENTS_dto()
        {
            // protobuf-net calls this parameterless constructor when it creates an instance while
            // deserializing. So the defaults are in place before any stream value is applied, for
            // new records and loaded ones alike.
            this.SetStandardDefaults();
        }
        
        /// <summary>
        /// SetStandardDefaults
        /// </summary>
        private void SetStandardDefaults()
        {
            // Only the strings get a default here. Byte arrays and DateTime? members start as
            // null, and int members start as 0.
            this.contract_id = "";
            this.description = "";
            this.filename = "";
            this.rfi_attach_no = "";
            this.rfi_no = "";
            this.title = "";
        }
        
        /// <summary>
        /// Converts the state to a protobuf byte array.
        /// </summary>
        /// <returns></returns>
        public override byte[] ToProtoBufByteArray()
        {
            // The stream comes from the shared provider. The using block disposes it after the
            // bytes have been copied out.
            using (MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) 
            {
                // The output begins with a Base128 varint holding the message length, and these
                // are the same bytes SaveToStream writes. A reader has to use a WithLengthPrefix
                // call with the same PrefixStyle, because a plain Deserialize does not skip the
                // prefix.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                // ToArray copies the contents into a new array, so the result stays valid after
                // the stream is disposed.
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// attachment_crc
        /// </summary>
        [ProtoMember(8846, IsRequired=false)]
        public int attachment_crc { get; set; }
        
        /// <summary>
        /// attachment_h
        /// </summary>
        [ProtoMember(8847, IsRequired=false)]
        public byte[] attachment_h { get; set; }
        
        /// <summary>
        /// attachment_qa
        /// </summary>
        [ProtoMember(8848, IsRequired=false)]
        public int attachment_qa { get; set; }
        
        /// <summary>
        /// attachment_qc
        /// </summary>
        [ProtoMember(8849, IsRequired=false)]
        public int attachment_qc { get; set; }
        
        /// <summary>
        /// attachment_size
        /// </summary>
        [ProtoMember(8850, IsRequired=false)]
        public int attachment_size { get; set; }
        
        /// <summary>
        /// contract_id
        /// </summary>
        [ProtoMember(8851, IsRequired=false)]
        public string contract_id { get; set; }
        
        /// <summary>
        /// created
        /// </summary>
        [ProtoMember(8852, IsRequired=false)]
        public System.DateTime? created { get; set; }
        
        /// <summary>
        /// description
        /// </summary>
        [ProtoMember(8853, IsRequired=false)]
        public string description { get; set; }
        
        /// <summary>
        /// edited
        /// </summary>
        [ProtoMember(8854, IsRequired=false)]
        public System.DateTime? edited { get; set; }
        
        /// <summary>
        /// filename
        /// </summary>
        [ProtoMember(8855, IsRequired=false)]
        public string filename { get; set; }
        
        /// <summary>
        /// rec_guid
        /// </summary>
        [ProtoMember(8860, IsRequired=false)]
        public override byte[] rec_guid { get; set; }

        /// <summary>
        /// rfi_attach_no
        /// </summary>
        [ProtoMember(8861, IsRequired=false)]
        public string rfi_attach_no { get; set; }
        
        /// <summary>
        /// rfi_coe_gref
        /// </summary>
        [ProtoMember(8862, IsRequired=false)]
        public byte[] rfi_coe_gref { get; set; }
        
        /// <summary>
        /// rfi_coe_gref_GUID
        /// </summary>
        public System.Guid rfi_coe_gref_GUID
        {
            // This value is worked out on every read and has no ProtoMember, so it is never saved.
            // To change it, set rfi_coe_gref.
            get
            {
                // Only null becomes Guid.Empty. A non-null array of any length, even an empty one,
                // goes to the converter as it is.
                if (this.rfi_coe_gref != null) 
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.rfi_coe_gref);
                }
                else 
                {
                    return Guid.Empty;
                }
            }
        }
        
        /// <summary>
        /// rfi_no
        /// </summary>
        [ProtoMember(8863, IsRequired=false)]
        public string rfi_no { get; set; }
        
        /// <summary>
        /// thumbnail_image_h
        /// </summary>
        [ProtoMember(8866, IsRequired=false)]
        public byte[] thumbnail_image_h { get; set; }
        
        /// <summary>
        /// title
        /// </summary>
        [ProtoMember(8867, IsRequired=false)]
        public string title { get; set; }
        
		    /// <summary>
		    /// Save the object to a stream
		    /// </summary>
		    /// <param name="s">the stream to save to</param>
        public void SaveToStream(System.IO.Stream s)
        {
            // Writes at the stream's current position and leaves the position after this record.
            // Several records can be saved one after another and read back in the same order by
            // calling LoadFromStream once per record.
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        
        /// <summary>
        /// Load the object from a stream
        /// </summary>
		    /// <param name="s">the stream to load from</param>
        public void LoadFromStream(System.IO.Stream s)
        {
            // Reads one length-prefixed record starting at the current position and overwrites
            // only the members the record contains. protobuf-net does not write null values or int
            // members that are 0. Loading into an instance that already holds data can therefore
            // keep its old values for those members. Only a fresh instance ends up with exactly
            // the saved state.
            Serializer.MergeWithLengthPrefix<RFI_COE_ATTACHMENTS_dto>(s, this, PrefixStyle.Base128);
        }
    }
    
    
    /// <summary>
    /// A request record with answer fields. The numbers are not in declaration order: date_answered
    /// holds 8822 and date_answer_due 8823, and ktr_requester_name holds 8829 and ktr_request_mod
    /// 8830. The number alone decides which property a stored value lands in. If the properties are
    /// re-sorted, each must keep its own number.
    /// </summary>
    [ProtoContract()]
    public class RFI_COE_dto : DataTransferObject
    {
        /// <summary>
        /// constructor
        /// </summary>
        public RFI_COE_dto()
        {
            // This also runs for instances that protobuf-net creates during deserialization.
            this.SetStandardDefaults();
        }
        
        /// <summary>
        /// SetStandardDefaults
        /// </summary>
        private void SetStandardDefaults()
        {
            // Every string member starts as "". DateTime? members and the gref byte arrays start
            // as null.
            this.ack_emp_id_no = "";
            this.coe_answer_name = "";
            this.coe_answer_name_id = "";
            this.coe_answer_name_title = "";
            this.coe_completed = "";
            this.coe_draft_completed = "";
            this.coe_issue_mod = "";
            this.contract_id = "";
            this.drawings = "";
            this.ktr_completed = "";
            this.ktr_request_mod = "";
            this.ktr_requester_name = "";
            this.ktr_viewable = "";
            this.pc_no = "";
            this.rfi_answer = "";
            this.rfi_no = "";
            this.rfi_subject = "";
            this.specifications = "";
        }
        
        /// <summary>
        /// Converts the state to a protobuf byte array.
        /// </summary>
        /// <returns></returns>
        public override byte[] ToProtoBufByteArray()
        {
            // The stream is disposed when the block ends, after ToArray has copied the bytes.
            using (MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) 
            {
                // The length prefix is part of the returned bytes, so they match what SaveToStream
                // writes.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// ack_date
        /// </summary>
        [ProtoMember(8813, IsRequired=false)]
        public System.DateTime? ack_date { get; set; }
        
        /// <summary>
        /// ack_emp_id_no
        /// </summary>
        [ProtoMember(8814, IsRequired=false)]
        public string ack_emp_id_no { get; set; }
        
        /// <summary>
        /// coe_answer_name
        /// </summary>
        [ProtoMember(8815, IsRequired=false)]
        public string coe_answer_name { get; set; }
        
        /// <summary>
        /// coe_answer_name_id
        /// </summary>
        [ProtoMember(8816, IsRequired=false)]
        public string coe_answer_name_id { get; set; }

        /// <summary>
        /// coe_answer_name_title
        /// </summary>
        [ProtoMember(8817, IsRequired=false)]
        public string coe_answer_name_title { get; set; }
        
        /// <summary>
        /// coe_completed
        /// </summary>
        [ProtoMember(8818, IsRequired=false)]
        public string coe_completed { get; set; }
        
        /// <summary>
        /// coe_draft_completed
        /// </summary>
        [ProtoMember(8819, IsRequired=false)]
        public string coe_draft_completed { get; set; }
        
        /// <summary>
        /// coe_issue_mod
        /// </summary>
        [ProtoMember(8820, IsRequired=false)]
        public string coe_issue_mod { get; set; }
        
        /// <summary>
        /// contract_id
        /// </summary>
        [ProtoMember(8821, IsRequired=false)]
        public string contract_id { get; set; }
        
        /// <summary>
        /// date_answer_due
        /// </summary>
        [ProtoMember(8823, IsRequired=false)]
        public System.DateTime? date_answer_due { get; set; }
        
        /// <summary>
        /// date_answered
        /// </summary>
        [ProtoMember(8822, IsRequired=false)]
        public System.DateTime? date_answered { get; set; }
        
        /// <summary>
        /// date_received
        /// </summary>
        [ProtoMember(8824, IsRequired=false)]
        public System.DateTime? date_received { get; set; }
        
        /// <summary>
        /// date_required
        /// </summary>
        [ProtoMember(8825, IsRequired=false)]
        public System.DateTime? date_required { get; set; }
        
        /// <summary>
        /// date_submitted
        /// </summary>
        [ProtoMember(8826, IsRequired=false)]
        public System.DateTime? date_submitted { get; set; }
        
        /// <summary>
        /// drawings
        /// </summary>
        [ProtoMember(8827, IsRequired=false)]
        public string drawings { get; set; }
        
        /// <summary>
        /// ktr_completed
        /// </summary>
        [ProtoMember(8828, IsRequired=false)]
        public string ktr_completed { get; set; }
        
        /// <summary>
        /// ktr_request_mod
        /// </summary>
        [ProtoMember(8830, IsRequired=false)]
        public string ktr_request_mod { get; set; }
        
        /// <summary>
        /// ktr_requester_name
        /// </summary>
        [ProtoMember(8829, IsRequired=false)]
        public string ktr_requester_name { get; set; }
        
        /// <summary>
        /// ktr_viewable
        /// </summary>
        [ProtoMember(8831, IsRequired=false)]
        public string ktr_viewable { get; set; }

        /// <summary>
        /// pc_log_gref
        /// </summary>
        [ProtoMember(8832, IsRequired=false)]
        public byte[] pc_log_gref { get; set; }
        
        /// <summary>
        /// pc_log_gref_GUID
        /// </summary>
        public System.Guid pc_log_gref_GUID
        {
            // Not serialized. It is derived from pc_log_gref on every read.
            get
            {
                // Only null gives Guid.Empty. A caller cannot tell a missing reference from one
                // whose bytes convert to Guid.Empty.
                if (this.pc_log_gref != null) 
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.pc_log_gref);
                }
                else 
                {
                    return Guid.Empty;
                }
            }
        }
        
        /// <summary>
        /// pc_no
        /// </summary>
        [ProtoMember(8833, IsRequired=false)]
        public string pc_no { get; set; }
        
        /// <summary>
        /// rec_guid
        /// </summary>
        [ProtoMember(8838, IsRequired=false)]
        public override byte[] rec_guid { get; set; }

        /// <summary>
        /// rfi_answer
        /// </summary>
        [ProtoMember(8839, IsRequired=false)]
        public string rfi_answer { get; set; }
        
        /// <summary>
        /// rfi_no
        /// </summary>
        [ProtoMember(8840, IsRequired=false)]
        public string rfi_no { get; set; }
        
        /// <summary>
        /// rfi_subject
        /// </summary>
        [ProtoMember(8841, IsRequired=false)]
        public string rfi_subject { get; set; }
        
        /// <summary>
        /// specifications
        /// </summary>
        [ProtoMember(8842, IsRequired=false)]
        public string specifications { get; set; }

        /// <summary>
        /// staff_gref
        /// </summary>
        [ProtoMember(8843, IsRequired=false)]
        public byte[] staff_gref { get; set; }
        
        /// <summary>
        /// staff_gref_GUID
        /// </summary>
        public System.Guid staff_gref_GUID
        {
            // Not serialized. It is derived from staff_gref on every read.
            get
            {
                if (this.staff_gref != null) 
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.staff_gref);
                }
                else 
                {
                    return Guid.Empty;
                }
            }
        }

		    /// <summary>
		    /// Save the object to a stream
		    /// </summary>
		    /// <param name="s">the stream to save to</param>
        public void SaveToStream(System.IO.Stream s)
        {
            // Each call appends one length-prefixed record at the stream's position.
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        
        /// <summary>
        /// Load the object from a stream
        /// </summary>
		    /// <param name="s">the stream to load from</param>
        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges into this instance. Members absent from the record keep their current values,
            // including null DateTime? values and earlier non-null byte arrays.
            Serializer.MergeWithLengthPrefix<RFI_COE_dto>(s, this, PrefixStyle.Base128);
        }
    }
    
    
    /// <summary>
    /// The contractor-side twin of RFI_COE_ATTACHMENTS_dto, with the same member names but its own
    /// numbers, 8895 to 8916. The two are different contracts: bytes written by one class cannot be
    /// loaded as the other and get the same members filled.
    /// </summary>
    [ProtoContract()]
    public class RFI_KTR_ATTACHMENTS_dto : DataTransferObject
    {
        /// <summary>
        /// constructor
        /// </summary>
        public RFI_KTR_ATTACHMENTS_dto()
        {
            // This also runs when protobuf-net builds an instance during deserialization.
            this.SetStandardDefaults();
        }
        
        /// <summary>
        /// SetStandardDefaults
        /// </summary>
        private void SetStandardDefaults()
        {
            // Only strings are defaulted. The int members attachment_crc, attachment_qa,
            // attachment_qc and attachment_size start at 0, and a 0 is not written on save.
            this.contract_id = "";
            this.description = "";
            this.filename = "";
            this.rfi_attach_no = "";
            this.rfi_no = "";
            this.title = "";
        }
        
        /// <summary>
        /// Converts the state to a protobuf byte array.
        /// </summary>
        /// <returns></returns>
        public override byte[] ToProtoBufByteArray()
        {
            // Disposed when the block ends, after the bytes have been copied out.
            using (MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) 
            {
                // Base128 length prefix followed by the message. Read it back with the matching
                // WithLengthPrefix call.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// attachment_crc
        /// </summary>
        [ProtoMember(8895, IsRequired=false)]
        public int attachment_crc { get; set; }
        
        /// <summary>
        /// attachment_h
        /// </summary>
        [ProtoMember(8896, IsRequired=false)]
        public byte[] attachment_h { get; set; }

        /// <summary>
        /// attachment_qa
        /// </summary>
        [ProtoMember(8897, IsRequired=false)]
        public int attachment_qa { get; set; }
        
        /// <summary>
        /// attachment_qc
        /// </summary>
        [ProtoMember(8898, IsRequired=false)]
        public int attachment_qc { get; set; }
        
        /// <summary>
        /// attachment_size
        /// </summary>
        [ProtoMember(8899, IsRequired=false)]
        public int attachment_size { get; set; }
        
        /// <summary>
        /// contract_id
        /// </summary>
        [ProtoMember(8900, IsRequired=false)]
        public string contract_id { get; set; }
        
        /// <summary>
        /// created
        /// </summary>
        [ProtoMember(8901, IsRequired=false)]
        public System.DateTime? created { get; set; }
        
        /// <summary>
        /// description
        /// </summary>
        [ProtoMember(8902, IsRequired=false)]
        public string description { get; set; }
        
        /// <summary>
        /// edited
        /// </summary>
        [ProtoMember(8903, IsRequired=false)]
        public System.DateTime? edited { get; set; }
        
        /// <summary>
        /// filename
        /// </summary>
        [ProtoMember(8904, IsRequired=false)]
        public string filename { get; set; }
        
        /// <summary>
        /// rec_guid
        /// </summary>
        [ProtoMember(8909, IsRequired=false)]
        public override byte[] rec_guid { get; set; }

        /// <summary>
        /// rfi_attach_no
        /// </summary>
        [ProtoMember(8910, IsRequired=false)]
        public string rfi_attach_no { get; set; }
        
        /// <summary>
        /// rfi_ktr_gref
        /// </summary>
        [ProtoMember(8911, IsRequired=false)]
        public byte[] rfi_ktr_gref { get; set; }
        
        /// <summary>
        /// rfi_ktr_gref_GUID
        /// </summary>
        public System.Guid rfi_ktr_gref_GUID
        {
            // Derived from rfi_ktr_gref on every read and never serialized.
            get
            {
                // A null reference gives Guid.Empty. Any other array goes to the converter.
                if (this.rfi_ktr_gref != null) 
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.rfi_ktr_gref);
                }
                else 
                {
                    return Guid.Empty;
                }
            }
        }
        
        /// <summary>
        /// rfi_no
        /// </summary>
        [ProtoMember(8912, IsRequired=false)]
        public string rfi_no { get; set; }
        
        /// <summary>
        /// thumbnail_image_h
        /// </summary>
        [ProtoMember(8915, IsRequired=false)]
        public byte[] thumbnail_image_h { get; set; }
        
        /// <summary>
        /// title
        /// </summary>
        [ProtoMember(8916, IsRequired=false)]
        public string title { get; set; }
        
		    /// <summary>
		    /// Save the object to a stream
		    /// </summary>
		    /// <param name="s">the stream to save to</param>
        public void SaveToStream(System.IO.Stream s)
        {
            // Appends one length-prefixed record at the current position.
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        
        /// <summary>
        /// Load the object from a stream
        /// </summary>
		    /// <param name="s">the stream to load from</param>
        public void LoadFromStream(System.IO.Stream s)
        {
            // The type argument decides which contract is read, so it has to name this class.
            // Members missing from the record are left as they are.
            Serializer.MergeWithLengthPrefix<RFI_KTR_ATTACHMENTS_dto>(s, this, PrefixStyle.Base128);
        }
    }
    
    /// <summary>
    /// A request record from the contractor side. ktr_requester_name holds 8879 and ktr_request_mod
    /// 8880, which is the reverse of their declaration order. Moving properties must not move their
    /// numbers.
    /// </summary>
    [ProtoContract()]
    public class RFI_KTR_dto : DataTransferObject
    {
        /// <summary>
        /// constructor
        /// </summary>
        public RFI_KTR_dto()
        {
            // This also runs for instances created during deserialization.
            this.SetStandardDefaults();
        }
        
        /// <summary>
        /// SetStandardDefaults
        /// </summary>
        private void SetStandardDefaults()
        {
            // Strings start as "". feature_gref, ktr_desc_gref and rec_guid start as null, so
            // their _GUID properties return Guid.Empty until they are set.
            this.contract_id = "";
            this.drawings = "";
            this.feature_id = "";
            this.ktr_acknowledged = "";
            this.ktr_code = "";
            this.ktr_code_used = "";
            this.ktr_completed = "";
            this.ktr_request_mod = "";
            this.ktr_requester_name = "";
            this.potential_cost_impact = "";
            this.potential_sched_impact = "";
            this.rfi_no = "";
            this.rfi_question = "";
            this.rfi_recommendation = "";
            this.rfi_subject = "";
            this.specifications = "";
        }
        
        /// <summary>
        /// Converts the state to a protobuf byte array.
        /// </summary>
        /// <returns></returns>
        public override byte[] ToProtoBufByteArray()
        {
            // Disposed when the block ends, after the copy.
            using (MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) 
            {
                // The result includes the varint length prefix.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// contract_id
        /// </summary>
        [ProtoMember(8868, IsRequired=false)]
        public string contract_id { get; set; }
        
        /// <summary>
        /// date_required
        /// </summary>
        [ProtoMember(8869, IsRequired=false)]
        public System.DateTime? date_required { get; set; }
        
        /// <summary>
        /// date_submitted
        /// </summary>
        [ProtoMember(8870, IsRequired=false)]
        public System.DateTime? date_submitted { get; set; }
        
        /// <summary>
        /// drawings
        /// </summary>
        [ProtoMember(8871, IsRequired=false)]
        public string drawings { get; set; }
        
        /// <summary>
        /// feature_gref
        /// </summary>
        [ProtoMember(8872, IsRequired=false)]
        public byte[] feature_gref { get; set; }
        
        /// <summary>
        /// feature_gref_GUID
        /// </summary>
        public System.Guid feature_gref_GUID
        {
            // Not serialized. It is derived from feature_gref on every read.
            get
            {
                // Only null is mapped to Guid.Empty.
                if (this.feature_gref != null) 
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.feature_gref);
                }
                else 
                {
                    return Guid.Empty;
                }
            }
        }

        /// <summary>
        /// feature_id
        /// </summary>
        [ProtoMember(8873, IsRequired=false)]
        public string feature_id { get; set; }
        
        /// <summary>
        /// ktr_acknowledged
        /// </summary>
        [ProtoMember(8874, IsRequired=false)]
        public string ktr_acknowledged { get; set; }
        
        /// <summary>
        /// ktr_code
        /// </summary>
        [ProtoMember(8875, IsRequired=false)]
        public string ktr_code { get; set; }
        
        /// <summary>
        /// ktr_code_used
        /// </summary>
        [ProtoMember(8876, IsRequired=false)]
        public string ktr_code_used { get; set; }
        
        /// <summary>
        /// ktr_completed
        /// </summary>
        [ProtoMember(8877, IsRequired=false)]
        public string ktr_completed { get; set; }

        /// <summary>
        /// ktr_desc_gref
        /// </summary>
        [ProtoMember(8878, IsRequired=false)]
        public byte[] ktr_desc_gref { get; set; }

        /// <summary>
        /// ktr_desc_gref_GUID
        /// </summary>
        public System.Guid ktr_desc_gref_GUID
        {
            // Not serialized. It is derived from ktr_desc_gref on every read.
            get
            {
                // Only null is mapped to Guid.Empty. An empty array still goes to the converter.
                if (this.ktr_desc_gref != null) 
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.ktr_desc_gref);
                }
                else 
                {
                    return Guid.Empty;
                }
            }
        }

        /// <summary>
        /// ktr_request_mod
        /// </summary>
        [ProtoMember(8880, IsRequired=false)]
        public string ktr_request_mod { get; set; }
        
        /// <summary>
        /// ktr_requester_name
        /// </summary>
        [ProtoMember(8879, IsRequired=false)]
        public string ktr_requester_name { get; set; }
        
        /// <summary>
        /// potential_cost_impact
        /// </summary>
        [ProtoMember(8881, IsRequired=false)]
        public string potential_cost_impact { get; set; }
        
        /// <summary>
        /// potential_sched_impact
        /// </summary>
        [ProtoMember(8882, IsRequired=false)]
        public string potential_sched_impact { get; set; }
        
        /// <summary>
        /// rec_guid
        /// </summary>
        [ProtoMember(8887, IsRequired=false)]
        public override byte[] rec_guid { get; set; }

        /// <summary>
        /// rfi_no
        /// </summary>
        [ProtoMember(8888, IsRequired=false)]
        public string rfi_no { get; set; }
        
        /// <summary>
        /// rfi_question
        /// </summary>
        [ProtoMember(8889, IsRequired=false)]
        public string rfi_question { get; set; }
        
        /// <summary>
        /// rfi_recommendation
        /// </summary>
        [ProtoMember(8890, IsRequired=false)]
        public string rfi_recommendation { get; set; }
        
        /// <summary>
        /// rfi_subject
        /// </summary>
        [ProtoMember(8891, IsRequired=false)]
        public string rfi_subject { get; set; }
        
        /// <summary>
        /// specifications
        /// </summary>
        [ProtoMember(8892, IsRequired=false)]
        public string specifications { get; set; }
        
		    /// <summary>
		    /// Save the object to a stream
		    /// </summary>
		    /// <param name="s">the stream to save to</param>
        public void SaveToStream(System.IO.Stream s)
        {
            // Appends one length-prefixed record at the current position.
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        
        /// <summary>
        /// Load the object from a stream
        /// </summary>
		    /// <param name="s">the stream to load from</param>
        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges one record into this instance. Values the record does not carry stay
            // unchanged.
            Serializer.MergeWithLengthPrefix<RFI_KTR_dto>(s, this, PrefixStyle.Base128);
        }
    }
    
    
    /// <summary>
    /// A secondary-review remark, tied to a request through rfi_coe_gref and to staff through
    /// staff_gref. Its numbers are 8917 to 8931, skipping 8920 to 8923.
    /// </summary>
    [ProtoContract()]
    public class RFI_REMARKS_SEC_dto : DataTransferObject
    {
        /// <summary>
        /// constructor
        /// </summary>
        public RFI_REMARKS_SEC_dto()
        {
            // This also runs for instances created during deserialization.
            this.SetStandardDefaults();
        }
        
        /// <summary>
        /// SetStandardDefaults
        /// </summary>
        private void SetStandardDefaults()
        {
            // Only the four strings are defaulted. The DateTime? and byte array members start as
            // null.
            this.contract_id = "";
            this.remarks = "";
            this.reviewer_id = "";
            this.rfi_no = "";
        }
        
        /// <summary>
        /// Converts the state to a protobuf byte array.
        /// </summary>
        /// <returns></returns>
        public override byte[] ToProtoBufByteArray()
        {
            // Disposed when the block ends, after ToArray has copied the bytes.
            using (MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) 
            {
                // Writes a Base128 length prefix followed by the message.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// contract_id
        /// </summary>
        [ProtoMember(8917, IsRequired=false)]
        public string contract_id { get; set; }
        
        /// <summary>
        /// created
        /// </summary>
        [ProtoMember(8918, IsRequired=false)]
        public System.DateTime? created { get; set; }
        
        /// <summary>
        /// edited
        /// </summary>
        [ProtoMember(8919, IsRequired=false)]
        public System.DateTime? edited { get; set; }

        /// <summary>
        /// rec_guid
        /// </summary>
        [ProtoMember(8924, IsRequired=false)]
        public override byte[] rec_guid { get; set; }

        /// <summary>
        /// remarks
        /// </summary>
        [ProtoMember(8925, IsRequired=false)]
        public string remarks { get; set; }
        
        /// <summary>
        /// reviewer_id
        /// </summary>
        [ProtoMember(8926, IsRequired=false)]
        public string reviewer_id { get; set; }
        
        /// <summary>
        /// rfi_coe_gref
        /// </summary>
        [ProtoMember(8927, IsRequired=false)]
        public byte[] rfi_coe_gref { get; set; }
        
        /// <summary>
        /// rfi_coe_gref_GUID
        /// </summary>
        public System.Guid rfi_coe_gref_GUID
        {
            // Not serialized. It is derived from rfi_coe_gref on every read.
            get
            {
                // Only null is mapped to Guid.Empty.
                if (this.rfi_coe_gref != null) 
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.rfi_coe_gref);
                }
                else 
                {
                    return Guid.Empty;
                }
            }
        }
        
        /// <summary>
        /// rfi_no
        /// </summary>
        [ProtoMember(8928, IsRequired=false)]
        public string rfi_no { get; set; }
        
        /// <summary>
        /// secondary_completed
        /// </summary>
        [ProtoMember(8929, IsRequired=false)]
        public System.DateTime? secondary_completed { get; set; }
        
        /// <summary>
        /// secondary_due
        /// </summary>
        [ProtoMember(8930, IsRequired=false)]
        public System.DateTime? secondary_due { get; set; }
        
        /// <summary>
        /// staff_gref
        /// </summary>
        [ProtoMember(8931, IsRequired=false)]
        public byte[] staff_gref { get; set; }
        
        /// <summary>
        /// staff_gref_GUID
        /// </summary>
        public System.Guid staff_gref_GUID
        {
            // Not serialized. It is derived from staff_gref on every read.
            get
            {
                // Only null is mapped to Guid.Empty.
                if (this.staff_gref != null) 
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.staff_gref);
                }
                else 
                {
                    return Guid.Empty;
                }
            }
        }
        
		    /// <summary>
		    /// Save the object to a stream
		    /// </summary>
		    /// <param name="s">the stream to save to</param>
        public void SaveToStream(System.IO.Stream s)
        {
            // Appends one length-prefixed record at the current position.
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        
        /// <summary>
        /// Load the object from a stream
        /// </summary>
		    /// <param name="s">the stream to load from</param>
        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges into this instance. A null secondary_completed or secondary_due is not
            // written, so loading into a reused instance keeps the earlier date.
            Serializer.MergeWithLengthPrefix<RFI_REMARKS_SEC_dto>(s, this, PrefixStyle.Base128);
        }
    }
    
    
    /// <summary>
    /// An audit entry. This class declares no rec_guid of its own and no gref members, so it has no
    /// _GUID properties.
    /// </summary>
    [ProtoContract()]
    public class RMS_AUDIT_dto : DataTransferObject
    {
        /// <summary>
        /// constructor
        /// </summary>
        public RMS_AUDIT_dto()
        {
            // This also runs for instances created during deserialization.
            this.SetStandardDefaults();
        }
        
        /// <summary>
        /// SetStandardDefaults
        /// </summary>
        private void SetStandardDefaults()
        {
            // Every string member is defaulted, which leaves log_date as the only member that can
            // be null here.
            this.cfieldname = "";
            this.ctablename = "";
            this.entry_type = "";
            this.fieldname = "";
            this.ipaddress = "";
            this.os_user = "";
            this.tablename = "";
            this.userid = "";
            this.value_after = "";
            this.value_before = "";
            this.workstation = "";
        }
        
        /// <summary>
        /// Converts the state to a protobuf byte array.
        /// </summary>
        /// <returns></returns>
        public override byte[] ToProtoBufByteArray()
        {
            // Disposed when the block ends, after the copy.
            using (MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) 
            {
                // The length prefix is included in the returned bytes.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// cfieldname
        /// </summary>
        [ProtoMember(8933, IsRequired=false)]
        public string cfieldname { get; set; }
        
        /// <summary>
        /// ctablename
        /// </summary>
        [ProtoMember(8934, IsRequired=false)]
        public string ctablename { get; set; }
        
        /// <summary>
        /// entry_type
        /// </summary>
        [ProtoMember(8935, IsRequired=false)]
        public string entry_type { get; set; }
        
        /// <summary>
        /// fieldname
        /// </summary>
        [ProtoMember(8936, IsRequired=false)]
        public string fieldname { get; set; }
        
        /// <summary>
        /// ipaddress
        /// </summary>
        [ProtoMember(8937, IsRequired=false)]
        public string ipaddress { get; set; }
        
        /// <summary>
        /// log_date
        /// </summary>
        [ProtoMember(8938, IsRequired=false)]
        public System.DateTime? log_date { get; set; }
        
        /// <summary>
        /// os_user
        /// </summary>
        [ProtoMember(8939, IsRequired=false)]
        public string os_user { get; set; }
        
        /// <summary>
        /// tablename
        /// </summary>
        [ProtoMember(8940, IsRequired=false)]
        public string tablename { get; set; }
        
        /// <summary>
        /// userid
        /// </summary>
        [ProtoMember(8941, IsRequired=false)]
        public string userid { get; set; }
        
        /// <summary>
        /// value_after
        /// </summary>
        [ProtoMember(8942, IsRequired=false)]
        public string value_after { get; set; }
        
        /// <summary>
        /// value_before
        /// </summary>
        [ProtoMember(8943, IsRequired=false)]
        public string value_before { get; set; }
        
        /// <summary>
        /// workstation
        /// </summary>
        [ProtoMember(8944, IsRequired=false)]
        public string workstation { get; set; }
        
		    /// <summary>
		    /// Save the object to a stream
		    /// </summary>
		    /// <param name="s">the stream to save to</param>
        public void SaveToStream(System.IO.Stream s)
        {
            // Appends one length-prefixed record at the current position.
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        
        /// <summary>
        /// Load the object from a stream
        /// </summary>
		    /// <param name="s">the stream to load from</param>
        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges one record. Members missing from it keep their current values.
            Serializer.MergeWithLengthPrefix<RMS_AUDIT_dto>(s, this, PrefixStyle.Base128);
        }
    }
    
    /// <summary>
    /// An audit log event with three GUID references stored as byte arrays: event_rec_guid,
    /// sync_user_guid and trans_guid.
    /// </summary>
    [ProtoContract()]
    public class RMS_AUDIT_LOG_dto : DataTransferObject
    {
        /// <summary>
        /// constructor
        /// </summary>
        public RMS_AUDIT_LOG_dto()
        {
            // This also runs for instances created during deserialization.
            this.SetStandardDefaults();
        }
        
        /// <summary>
        /// SetStandardDefaults
        /// </summary>
        private void SetStandardDefaults()
        {
            // Strings start as "". event_level starts at 0, and a 0 is not written on save.
            this.event_description = "";
            this.event_full_sync_id = "";
            this.event_table_name = "";
            this.event_type = "";
            this.subject_email = "";
            this.subject_name = "";
        }
        
        /// <summary>
        /// Converts the state to a protobuf byte array.
        /// </summary>
        /// <returns></returns>
        public override byte[] ToProtoBufByteArray()
        {
            // Disposed when the block ends, after the copy.
            using (MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) 
            {
                // Writes a Base128 length prefix followed by the message.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// event_description
        /// </summary>
        [ProtoMember(8945, IsRequired=false)]
        public string event_description { get; set; }
        
        /// <summary>
        /// event_full_sync_id
        /// </summary>
        [ProtoMember(8946, IsRequired=false)]
        public string event_full_sync_id { get; set; }
        
        /// <summary>
        /// event_level
        /// </summary>
        [ProtoMember(8947, IsRequired=false)]
        public int event_level { get; set; }
        
        /// <summary>
        /// event_rec_guid
        /// </summary>
        [ProtoMember(8948, IsRequired=false)]
        public byte[] event_rec_guid { get; set; }
        
        /// <summary>
        /// event_rec_guid_GUID
        /// </summary>
        public System.Guid event_rec_guid_GUID
        {
            // Not serialized. It is derived from event_rec_guid on every read.
            get
            {
                // Only null is mapped to Guid.Empty.
                if (this.event_rec_guid != null) 
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.event_rec_guid);
                }
                else 
                {
                    return Guid.Empty;
                }
            }
        }
        
        /// <summary>
        /// event_table_name
        /// </summary>
        [ProtoMember(8949, IsRequired=false)]
        public string event_table_name { get; set; }
        
        /// <summary>
        /// event_time
        /// </summary>
        [ProtoMember(8950, IsRequired=false)]
        public System.DateTime? event_time { get; set; }
        
        /// <summary>
        /// event_type
        /// </summary>
        [ProtoMember(8951, IsRequired=false)]
        public string event_type { get; set; }
        
        /// <summary>
        /// rec_guid
        /// </summary>
        [ProtoMember(8952, IsRequired=false)]
        public override byte[] rec_guid { get; set; }

        /// <summary>
        /// subject_email
        /// </summary>
        [ProtoMember(8953, IsRequired=false)]
        public string subject_email { get; set; }
        
        /// <summary>
        /// subject_name
        /// </summary>
        [ProtoMember(8954, IsRequired=false)]
        public string subject_name { get; set; }
        
        /// <summary>
        /// sync_user_guid
        /// </summary>
        [ProtoMember(8955, IsRequired=false)]
        public byte[] sync_user_guid { get; set; }
        
        /// <summary>
        /// sync_user_guid_GUID
        /// </summary>
        public System.Guid sync_user_guid_GUID
        {
            // Not serialized. It is derived from sync_user_guid on every read.
            get
            {
                // Only null is mapped to Guid.Empty.
                if (this.sync_user_guid != null) 
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.sync_user_guid);
                }
                else 
                {
                    return Guid.Empty;
                }
            }
        }
        
        /// <summary>
        /// trans_guid
        /// </summary>
        [ProtoMember(8956, IsRequired=false)]
        public byte[] trans_guid { get; set; }
        
        /// <summary>
        /// trans_guid_GUID
        /// </summary>
        public System.Guid trans_guid_GUID
        {
            // Not serialized. It is derived from trans_guid on every read.
            get
            {
                // Only null is mapped to Guid.Empty.
                if (this.trans_guid != null) 
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.trans_guid);
                }
                else 
                {
                    return Guid.Empty;
                }
            }
        }
        
		    /// <summary>
		    /// Save the object to a stream
		    /// </summary>
		    /// <param name="s">the stream to save to</param>
        public void SaveToStream(System.IO.Stream s)
        {
            // Appends one length-prefixed record at the current position.
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        
        /// <summary>
        /// Load the object from a stream
        /// </summary>
		    /// <param name="s">the stream to load from</param>
        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges into this instance. An event_level of 0 in the saved record leaves the
            // current value unchanged.
            Serializer.MergeWithLengthPrefix<RMS_AUDIT_LOG_dto>(s, this, PrefixStyle.Base128);
        }
    }
    
    
    /// <summary>
    /// A connection log entry. audsid, serial and sid are decimal, which protobuf-net writes in its
    /// own decimal message layout instead of a standard protobuf scalar. Another protobuf reader
    /// has to know that layout to read these three members.
    /// </summary>
    [ProtoContract()]
    public class RMS_CONNECT_LOG_dto : DataTransferObject
    {
        /// <summary>
        /// constructor
        /// </summary>
        public RMS_CONNECT_LOG_dto()
        {
            // This also runs for instances created during deserialization.
            this.SetStandardDefaults();
        }
        
        /// <summary>
        /// SetStandardDefaults
        /// </summary>
        private void SetStandardDefaults()
        {
            // Only the strings are defaulted. The decimal members start at 0, and the logon and
            // logoff dates start as null.
            this.machine = "";
            this.osuser = "";
            this.program = "";
            this.timezone = "";
            this.username = "";
        }
        
        /// <summary>
        /// Converts the state to a protobuf byte array.
        /// </summary>
        /// <returns></returns>
        public override byte[] ToProtoBufByteArray()
        {
            // Disposed when the block ends, after the copy.
            using (MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) 
            {
                // The returned bytes include the length prefix.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// audsid
        /// </summary>
        [ProtoMember(8957, IsRequired=false)]
        public decimal audsid { get; set; }
        
        /// <summary>
        /// logoff_date
        /// </summary>
        [ProtoMember(8958, IsRequired=false)]
        public System.DateTime? logoff_date { get; set; }
        
        /// <summary>
        /// logon_date
        /// </summary>
        [ProtoMember(8959, IsRequired=false)]
        public System.DateTime? logon_date { get; set; }
        
        /// <summary>
        /// machine
        /// </summary>
        [ProtoMember(8960, IsRequired=false)]
        public string machine { get; set; }
        
        /// <summary>
        /// osuser
        /// </summary>
        [ProtoMember(8961, IsRequired=false)]
        public string osuser { get; set; }
        
        /// <summary>
        /// program
        /// </summary>
        [ProtoMember(8962, IsRequired=false)]
        public string program { get; set; }
        
        /// <summary>
        /// serial
        /// </summary>
        [ProtoMember(8963, IsRequired=false)]
        public decimal serial { get; set; }
        
        /// <summary>
        /// sid
        /// </summary>
        [ProtoMember(8964, IsRequired=false)]
        public decimal sid { get; set; }
        
        /// <summary>
        /// timezone
        /// </summary>
        [ProtoMember(8965, IsRequired=false)]
        public string timezone { get; set; }
        
        /// <summary>
        /// username
        /// </summary>
        [ProtoMember(8966, IsRequired=false)]
        public string username { get; set; }
        
		    /// <summary>
		    /// Save the object to a stream
		    /// </summary>
		    /// <param name="s">the stream to save to</param>
        public void SaveToStream(System.IO.Stream s)
        {
            // Appends one length-prefixed record at the current position.
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        
        /// <summary>
        /// Load the object from a stream
        /// </summary>
		    /// <param name="s">the stream to load from</param>
        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges one record. Decimal members that are 0 and dates that are null are not
            // written on save, so they keep their current values here.
            Serializer.MergeWithLengthPrefix<RMS_CONNECT_LOG_dto>(s, this, PrefixStyle.Base128);
        }
    }
    
    /// <summary>
    /// E-mail settings record, numbers 8967 to 8972. It has only string members and no rec_guid
    /// override.
    /// </summary>
    [ProtoContract()]
    public class RMS_EMAIL_dto : DataTransferObject
    {
        /// <summary>
        /// constructor
        /// </summary>
        public RMS_EMAIL_dto()
        {
            // This also runs for instances created during deserialization.
            this.SetStandardDefaults();
        }
        
        /// <summary>
        /// SetStandardDefaults
        /// </summary>
        private void SetStandardDefaults()
        {
            // With every member a string set to "", a new instance has no null members.
            this.contract_ref = "";
            this.email_id = "";
            this.email_type = "";
            this.emp_id_no = "";
            this.office_ref = "";
            this.text = "";
        }
        
        /// <summary>
        /// Converts the state to a protobuf byte array.
        /// </summary>
        /// <returns></returns>
        public override byte[] ToProtoBufByteArray()
        {
            // Disposed when the block ends, after the copy.
            using (MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) 
            {
                // Writes a Base128 length prefix followed by the message.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// contract_ref
        /// </summary>
        [ProtoMember(8967, IsRequired=false)]
        public string contract_ref { get; set; }
        
        /// <summary>
        /// email_id
        /// </summary>
        [ProtoMember(8968, IsRequired=false)]
        public string email_id { get; set; }
        
        /// <summary>
        /// email_type
        /// </summary>
        [ProtoMember(8969, IsRequired=false)]
        public string email_type { get; set; }
        
        /// <summary>
        /// emp_id_no
        /// </summary>
        [ProtoMember(8970, IsRequired=false)]
        public string emp_id_no { get; set; }
        
        /// <summary>
        /// office_ref
        /// </summary>
        [ProtoMember(8971, IsRequired=false)]
        public string office_ref { get; set; }
        
        /// <summary>
        /// text
        /// </summary>
        [ProtoMember(8972, IsRequired=false)]
        public string text { get; set; }
        
		    /// <summary>
		    /// Save the object to a stream
		    /// </summary>
		    /// <param name="s">the stream to save to</param>
        public void SaveToStream(System.IO.Stream s)
        {
            // Appends one length-prefixed record at the current position.
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        
        /// <summary>
        /// Load the object from a stream
        /// </summary>
		    /// <param name="s">the stream to load from</param>
        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges one record into this instance. The stream must be positioned at the start of
            // a length prefix.
            Serializer.MergeWithLengthPrefix<RMS_EMAIL_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
