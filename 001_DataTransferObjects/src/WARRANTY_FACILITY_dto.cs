using ProtoBuf;
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	// Template:row
	// Schema:proj_id
	// Description:typical object representation of the TABLE WARRANTY_FACILITY


	[ProtoContract()]
	public class WARRANTY_FACILITY_dto : DataTransferObject
	{
		/// <summary>
		/// One WARRANTY_FACILITY row with two separate event references, start and end, each held
		/// as a code string plus a gref.
		/// </summary>
		public WARRANTY_FACILITY_dto():base(){
			SetStandardDefaults();
		}

		/// <summary>
		/// The eight strings start as "". war_period_start and war_period_end stay null, and
		/// war_period_months starts at 0.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.contract_id = "";
			this.event_code_end = "";
			this.event_code_start = "";
			this.event_ds_prefix = "";
			this.facility_desc = "";
			this.facility_id = "";
			this.facility_title = "";
			this.phase_id = "";
		}

		//we could of made this method part of the DataTransferObject class but then we
		//would have to include the RMS.SimpleLib.dll project with all DTOs.
		public override byte[] ToProtoBufByteArray()
		{

			using (MemoryStream memstream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// With eight empty strings the message is 32 bytes and the array 33.
				// war_period_months is an int, so a 0 period is not written.
				ProtoBuf.Serializer.SerializeWithLengthPrefix<WARRANTY_FACILITY_dto>(memstream, this, PrefixStyle.Base128);
				return memstream.ToArray();

			}

		}

		///<summary>
		///contract acceptance - if null or 0 duration value must exist
		///</summary>
		///<value type="string">maximum length is 12 characters</value>
		///<keywords>45r</keywords>
		[ProtoMember(10763)]
		public string contract_id { get; set; }

		///<summary>
		///event code of ending event (or blank)
		///</summary>
		///<value type="string">maximum length is 10 characters</value>
		///<keywords></keywords>
		[ProtoMember(10764)]
		public string event_code_end { get; set; }

		///<summary>
		///type must match matching ref_ids field in table EVENTS
		///</summary>
		///<value type="Guid">foreign key reference to the event in the events table</value>
		///<keywords>646</keywords>
		[ProtoMember(10765)]
		public byte[] event_code_end_event_gref { get; set; }

		///<summary>
		///return the equivalent .NET Guid structure for the binary byte type 
		///</summary>
		///<value type="string"></value>
		///<keywords></keywords>
		public Guid event_code_end_event_gref_GUID
		{
			// A null gref gives Guid.Empty, so a facility without an ending event reads as
			// Guid.Empty here.
			get
			{
				if (event_code_end_event_gref != null)
				{
					return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(event_code_end_event_gref);
				}
				else
				{
					return System.Guid.Empty;
				}
			}
		}


		///<summary>
		///event code of event (from business rules)
		///</summary>
		///<value type="string">maximum length is 10 characters</value>
		///<keywords></keywords>
		[ProtoMember(10766)]
		public string event_code_start { get; set; }

		///<summary>
		///type must match matching ref_ids field in table EVENTS
		///</summary>
		///<value type="Guid">foreign key reference to the event in the events table</value>
		///<keywords>646</keywords>
		[ProtoMember(10767)]
		public byte[] event_code_start_event_gref { get; set; }

		///<summary>
		///return the equivalent .NET Guid structure for the binary byte type 
		///</summary>
		///<value type="string"></value>
		///<keywords></keywords>
		public Guid event_code_start_event_gref_GUID
		{
			// Same null rule for the starting event.
			get
			{
				if (event_code_start_event_gref != null)
				{
					return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(event_code_start_event_gref);
				}
				else
				{
					return System.Guid.Empty;
				}
			}
		}


		///<summary>
		///ending event description (or null)
		///</summary>
		///<value type="string">maximum length is 50 characters</value>
		///<keywords>645</keywords>
		[ProtoMember(10768)]
		public string event_ds_prefix { get; set; }

		///<summary>
		///discretionary notes
		///</summary>
		///<value type="string">maximum length is 800 characters</value>
		///<keywords>52</keywords>
		[ProtoMember(10769)]
		public string facility_desc { get; set; }

		///<summary>
		///(not required w/new scheme)
		///</summary>
		///<value type="string">maximum length is 2 characters</value>
		///<keywords>53</keywords>
		[ProtoMember(10770)]
		public string facility_id { get; set; }

		///<summary>
		///completion title
		///</summary>
		///<value type="string">maximum length is 50 characters</value>
		///<keywords>55</keywords>
		[ProtoMember(10771)]
		public string facility_title { get; set; }

		///<summary>
		///key for warranty cycle
		///</summary>
		///<value type="string">maximum length is 2 characters</value>
		///<keywords>4t</keywords>
		[ProtoMember(10772)]
		public string phase_id { get; set; }

		///<summary>
		///id of warranty record
		///</summary>
		///<value type="object.StandardRecGuid"></value>
		///<keywords></keywords>
		[ProtoMember(10777)]
		public override byte[] rec_guid { get; set; }

		///<summary>
		///maximum length is 0 characters
		///</summary>
		///<value type="System.Nullable`1[System.DateTime]"></value>
		///<keywords></keywords>
		[ProtoMember(10779)]
		public Nullable<DateTime> war_period_end { get; set; }

		///<summary>
		///warranty period (months) - or null
		///</summary>
		///<value type="Int32"></value>
		///<keywords></keywords>
		[ProtoMember(10780)]
		public int war_period_months { get; set; }

		///<summary>
		///maximum length is 0 characters
		///</summary>
		///<value type="System.Nullable`1[System.DateTime]"></value>
		///<keywords></keywords>
		[ProtoMember(10781)]
		public Nullable<DateTime> war_period_start { get; set; }




		public void SaveToStream(Stream s)
		{

			// Writes one prefixed record at the current position without rewinding.
			ProtoBuf.Serializer.SerializeWithLengthPrefix<WARRANTY_FACILITY_dto>(s, this, PrefixStyle.Base128);

		}


		public void LoadFromStream(Stream s)
		{

			// A null date or a 0 month count is absent from the message, so a reused instance
			// keeps its earlier value for them.
			ProtoBuf.Serializer.MergeWithLengthPrefix<WARRANTY_FACILITY_dto>(s, this, PrefixStyle.Base128);

		}






	} // end of class





}
