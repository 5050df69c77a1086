using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	// Template:row
	// Schema:proj_id
	// Description:typical object representation of the TABLE UNITS


	[ProtoContract()]
	public class UNITS_dto : DataTransferObject
	{
		/// <summary>
		/// One UNITS row. Its three strings start as "", so a new instance never holds a null
		/// string.
		/// </summary>
		public UNITS_dto():base(){
			SetStandardDefaults();
		}

		private void SetStandardDefaults()
		{
			this.amt_only_ind = "";
			this.unit_ds = "";
			this.unit_id = "";
		}

		//we could of made this method part of the DataTransferObject class but then we
		//would have to include the RMS.SimpleLib.dll project with all DTOs.
		public override byte[] ToProtoBufByteArray()
		{

			using (MemoryStream memstream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// With every string empty and rec_guid null, the message is three 4-byte fields,
				// 12 bytes in all. With its one-byte prefix the array is 13 bytes.
				ProtoBuf.Serializer.SerializeWithLengthPrefix<UNITS_dto>(memstream, this, PrefixStyle.Base128);
				return memstream.ToArray();

			}

		}

		///<summary>
		///This value is takend from Unit->AmountOnly.  Valid values are Y (Yes) or N (No).
		///</summary>
		///<value type="string">maximum length is 3 characters</value>
		///<keywords>212</keywords>
		[ProtoMember(10719)]
		public string amt_only_ind { get; set; }

		///<summary>
		///primary key
		///</summary>
		///<value type="object.StandardRecGuid">creates unique ids per contractor remarks record</value>
		///<keywords></keywords>
		[ProtoMember(10722)]
		public override byte[] rec_guid { get; set; }

		///<summary>
		///This value has a length of 30 characters, can be the desired results of Unit Identifier.
		///</summary>
		///<value type="string">maximum length is 30 characters</value>
		///<keywords>135</keywords>
		[ProtoMember(10724)]
		public string unit_ds { get; set; }

		///<summary>
		///This value has a length of 2 characters, can be the desired results of Unit.
		///</summary>
		///<value type="string">maximum length is 2 characters</value>
		///<keywords>212</keywords>
		[ProtoMember(10725)]
		public string unit_id { get; set; }




		public void SaveToStream(Stream s)
		{

			ProtoBuf.Serializer.SerializeWithLengthPrefix<UNITS_dto>(s, this, PrefixStyle.Base128);

		}


		public void LoadFromStream(Stream s)
		{

			// Fields the message lacks keep their current values in this instance.
			ProtoBuf.Serializer.MergeWithLengthPrefix<UNITS_dto>(s, this, PrefixStyle.Base128);

		}






	} // end of class





}
