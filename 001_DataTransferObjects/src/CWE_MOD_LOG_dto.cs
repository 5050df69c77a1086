/*
 * Holds one record of eight values as a protobuf-net contract and writes and reads it with the
 * same Base128 length prefix as the other contracts here. The six strings start empty, amt_cefms
 * starts at 0m, and SetStandardDefaults leaves rec_guid unassigned.
 */
using System;
using System.IO;
using System.Linq;

using SOLRITRA.SimpleLib;

using ProtoBuf;

namespace DataTransferObjects
{
    [ProtoContract()]
	public class CWE_MOD_LOG_dto : DataTransferObject
	{
		public CWE_MOD_LOG_dto()
		{
            SetStandardDefaults();
			
		}
		
		
		private void SetStandardDefaults()
		{
			contract_id  = "";
			description  = "";
			mod_type  = "";
			pc_no  = "";
			title  = "";
			tran_code  = "";
			
            
		}
        	public override Byte[] ToProtoBufByteArray()
		{
			byte[] retVal;

			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				Serializer.SerializeWithLengthPrefix<CWE_MOD_LOG_dto>(ms, this, PrefixStyle.Base128);
				retVal = ms.ToArray();
			}

			return retVal;
		}






		[ProtoMember(2740)]
        public Decimal amt_cefms
       {
            get; set;
       
        }


		[ProtoMember(2741)]
        public String contract_id
       {
            get; set;
       
        }


		[ProtoMember(2742)]
        public String description
       {
            get; set;
       
        }


		[ProtoMember(2743)]
        public String mod_type
       {
            get; set;
       
        }


		[ProtoMember(2744)]
        public String pc_no
       {
            get; set;
       
        }



		/// <summary>
		/// No member uses tags 2745 or 2746, and 2748 is skipped further down.
		/// </summary>
		[ProtoMember(2747)]
        public override Byte[] rec_guid
       {
            get; set;
       
        }



		[ProtoMember(2749)]
        public String title
       {
            get; set;
       
        }


		[ProtoMember(2750)]
        public String tran_code
       {
            get; set;
       
        }
        public void SaveToStream(System.IO.Stream s)
        {
            // Each call appends one prefixed record at the stream's current position. Several
            // records can share one stream and be read back in order by repeated LoadFromStream
            // calls.
            Serializer.SerializeWithLengthPrefix<CWE_MOD_LOG_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Merge overwrites only the fields present in the record, so a reused instance keeps
            // earlier values for anything the record lacks.
            Serializer.MergeWithLengthPrefix<CWE_MOD_LOG_dto>(s, this, PrefixStyle.Base128);
        }
	}
}
