/*
 * Holds one record of ten values as a protobuf-net contract and converts it to and from
 * length-prefixed bytes. The constructor gives the five strings an empty value, while the decimals
 * start at 0m and rec_guid is not assigned here. ToProtoBufByteArray and SaveToStream write the
 * same layout, a Base128 varint length followed by the message, so output from either can be read
 * back by LoadFromStream. For example, a 300-byte message gets the two prefix bytes 0xAC 0x02, and
 * a message under 128 bytes gets one.
 */
using System;
using System.IO;
using System.Linq;

using SOLRITRA.SimpleLib;

using ProtoBuf;

namespace DataTransferObjects
{
    [ProtoContract()]
	public class CWE_MOD_FA_dto : DataTransferObject
	{
		public CWE_MOD_FA_dto()
		{
            SetStandardDefaults();
			
		}
		
		
		private void SetStandardDefaults()
		{
			contract_id  = "";
			fa_desc  = "";
			fa_wi_code  = "";
			fund_acct_no  = "";
			pc_no  = "";
			
            
		}
        	public override Byte[] ToProtoBufByteArray()
		{
			byte[] retVal;

			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				Serializer.SerializeWithLengthPrefix<CWE_MOD_FA_dto>(ms, this, PrefixStyle.Base128);
				// ToArray copies the whole buffer whatever the Position is. It runs inside the
				// using block, so the bytes are taken before the stream is disposed.
				retVal = ms.ToArray();
			}

			return retVal;
		}






		[ProtoMember(2729)]
        public Decimal change_amount
       {
            get; set;
       
        }


		[ProtoMember(2730)]
        public Decimal contingency
       {
            get; set;
       
        }


		[ProtoMember(2731)]
        public String contract_id
       {
            get; set;
       
        }


		[ProtoMember(2732)]
        public String fa_desc
       {
            get; set;
       
        }


		[ProtoMember(2733)]
        public String fa_wi_code
       {
            get; set;
       
        }


		[ProtoMember(2734)]
        public String fund_acct_no
       {
            get; set;
       
        }


		[ProtoMember(2735)]
        public String pc_no
       {
            get; set;
       
        }


		[ProtoMember(2736)]
        public override Byte[] rec_guid
       {
            get; set;
       
        }


		/// <summary>
		/// No member uses tag 2737, so the tags go from 2736 straight to 2738.
		/// </summary>
		[ProtoMember(2738)]
        public Decimal temp_amount
       {
            get; set;
       
        }


		[ProtoMember(2739)]
        public Decimal temp_contingency
       {
            get; set;
       
        }
        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix<CWE_MOD_FA_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix<CWE_MOD_FA_dto>(s, this, PrefixStyle.Base128);
        }

	}
}
