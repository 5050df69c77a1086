/*
 * Defines three protobuf contracts: program funding rows, their monthly funding schedule rows and
 * program type lookup rows. Each class follows the same cycle. The constructor replaces null
 * strings with "", ToProtoBufByteArray and SaveToStream write one message behind a Base128 varint
 * length prefix, and LoadFromStream merges such a message back into an existing instance. Funding
 * and schedule rows both carry contract_id and prog_fund_id fields, and the funding row holds
 * prog_type alongside a program_type_gref byte array.
 */
using System;
using SOLRITRA.SimpleLib;
using ProtoBuf;

/*PROGRAM FUNDING*/
namespace DataTransferObjects
{
    [ProtoContract()]
    public class PROGRAM_FUNDING_dto : DataTransferObject
    {
        public PROGRAM_FUNDING_dto()
    	{
			SetStandardDefaults();
        }

        /// <summary>
        /// Only string fields are defaulted; decimals start at zero and byte arrays stay null.
        /// </summary>
        private void SetStandardDefaults()
    	{
            appro_code = "";
            basic_appro = "";
            basic_src_appro = "";
            contract_id = "";
            fund_type = "";
            prog_fund_id = "";
            prog_type = "";
            task_id = "";
        }  
              
        public override byte[] ToProtoBufByteArray()
    	{
            // The stream is disposed when the block ends, after ToArray has copied its contents,
            // so the returned array includes the length prefix and matches what SaveToStream
            // writes for the same object.
            using(var memoryStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(memoryStream, this, PrefixStyle.Base128);
                return memoryStream.ToArray();
            }
        }
        [ProtoMember(6565)]
        public string appro_code {get;set;}
        
        [ProtoMember(6566)]
        public string basic_appro {get;set;}
        
        [ProtoMember(6567)]
        public string basic_src_appro {get;set;}
        
        [ProtoMember(6568)]
        public decimal contract_amt {get;set;}
        
        [ProtoMember(6569)]
        public string contract_id {get;set;}
        
        [ProtoMember(6570)]
        public decimal contract_per {get;set;}
        
        [ProtoMember(6571)]
        public string fund_type {get;set;}
        
        [ProtoMember(6573)]
        public string prog_fund_id {get;set;}
        
        [ProtoMember(6574)]
        public string prog_type {get;set;}
        
        /// <summary>
        /// Declared out of tag order; protobuf-net identifies the field by its number, 6572, not
        /// its position in the class, so moving it is harmless but renumbering it would stop
        /// existing data from loading into it.
        /// </summary>
        [ProtoMember(6572)]
        public byte[] program_type_gref {get;set;}
		
        /// <summary>
        /// Not tagged, so it is never written; a null program_type_gref gives Guid.Empty without
        /// calling the conversion.
        /// </summary>
        public Guid program_type_gref_GUID
        {
            get
            {
                if(program_type_gref != null)
                {
    				return program_type_gref.NormalByteArrayToGuid();
    			}
    			return Guid.Empty;
    		}
        }
        
        [ProtoMember(6575)]
        public override byte[] rec_guid {get;set;}
        
        [ProtoMember(6576)]
        public decimal sa_rate {get;set;}
        
        [ProtoMember(6578)]
        public decimal task_amt {get;set;}
        
        [ProtoMember(6579)]
        public string task_id {get;set;}
        
        [ProtoMember(6580)]
        public decimal task_per {get;set;}
        
		public void SaveToStream(System.IO.Stream s)
        {
            // Writes at the stream's current position and leaves it positioned just after this
            // message, so several records can be appended back to back.
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

    }

}

/*PROGRAM FUNDING SCHEDULE*/
namespace DataTransferObjects
{
    [ProtoContract()]
    public class PROGRAM_FUNDING_SCHEDULE_dto : DataTransferObject
    {
        public PROGRAM_FUNDING_SCHEDULE_dto()
    	{
			SetStandardDefaults();
        }

        private void SetStandardDefaults()
    	{
            contract_id = "";
            prog_fund_id = "";
        }  
              
        public override byte[] ToProtoBufByteArray()
    	{
            using(var memoryStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(memoryStream, this, PrefixStyle.Base128);
                return memoryStream.ToArray();
            }
        }
        [ProtoMember(6581)]
        public string contract_id {get;set;}
        
        [ProtoMember(6582)]
        public decimal monthly_plcmt {get;set;}
        
        [ProtoMember(6583)]
        public decimal plcmt_to_date {get;set;}
        
        [ProtoMember(6584)]
        public string prog_fund_id {get;set;}
        
        [ProtoMember(6585)]
        public decimal projected_monthly_plcmt {get;set;}
        
        [ProtoMember(6586)]
        public decimal projected_plcmt_to_date {get;set;}
        
        [ProtoMember(6587)]
        public override byte[] rec_guid {get;set;}
        
        /// <summary>
        /// Nullable, so an unset month is left out of the message and loads back as null.
        /// </summary>
        [ProtoMember(6588)]
        public DateTime? sched_month {get;set;}
        
		public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Fields missing from the message keep their current values rather than being reset,
            // so loading into an instance that already holds a record keeps that record's values
            // wherever the message is silent.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

    }

}

/*PROGRAM TYPE*/
namespace DataTransferObjects
{
    [ProtoContract()]
    public class PROGRAM_TYPE_dto : DataTransferObject
    {
        public PROGRAM_TYPE_dto()
    	{
			SetStandardDefaults();
        }

        private void SetStandardDefaults()
    	{
            description = "";
            eroc_code = "";
            prog_type = "";
            show_record = "";
        }  
              
        public override byte[] ToProtoBufByteArray()
    	{
            using(var memoryStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(memoryStream, this, PrefixStyle.Base128);
                return memoryStream.ToArray();
            }
        }
        [ProtoMember(6590)]
        public string description {get;set;}
        
        [ProtoMember(6591)]
        public string eroc_code {get;set;}
        
        [ProtoMember(6592)]
        public string prog_type {get;set;}
        
        [ProtoMember(6593)]
        public override byte[] rec_guid {get;set;}
        
        [ProtoMember(6594)]
        public string show_record {get;set;}
        
		public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Reads exactly one length-prefixed message, leaving the stream positioned at the start of
        /// the next one.
        /// </summary>
        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

    }

}
