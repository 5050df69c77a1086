/*
 * Carries one staff record, mostly strings plus three nullable dates, an integer and three GUID
 * byte arrays, through protobuf-net as a length-prefixed message. The constructor sets every
 * string to empty. LoadFromStream then merges one message over those defaults, and
 * ToProtoBufByteArray and SaveToStream both write the same varint-length-prefixed form. Three
 * read-only properties turn the stored byte arrays into Guid values without taking part in
 * serialization.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;


namespace DataTransferObjects
{

	[ProtoContract()]
	public class STAFF_dto : DataTransferObject
	{ 
		#region CONSTRUCTION 
		/// <summary>
		/// default constructor
		/// </summary>
		public STAFF_dto() : base()
		{ 
			SetStandardDefaults();
		}


		private void SetStandardDefaults()
		{
			// Every string property is blanked so unset fields read as empty, not null; the dates
			// stay null, position_title_id stays 0 and the byte arrays stay null.
			allow_noncaclogin = "";
			cefms_emp_id_no = "";
			cert_id = "";
			db_id = "";
			default_role = "";
			deleted_staff = "";
			district_level_uac = "";
			email = "";
			emp_id_no = "";
			employee = "";
			extn = "";
			first_name = "";
			flname = "";
			full_name = "";
			in_contract = "";
			inactive_staff = "";
			is_protected = "";
			is_qas_user = "";
			last_cont_group = "";
			last_cont_id = "";
			last_name = "";
			last_p2_proj_short_name = "";
			middle_initial = "";
			office_id = "";
			officecode = "";
			personnel = "";
			phone = "";
			projengr = "";
			qas_password = "";
			rms_id = "";
			rms_pw = "";
			rms_user = "";
			sig_cert_id = "";
			sort_name = "";
			state = "";
			sync_user_id = "";
			user_flags = "";
			wk_phone = "";
		}
		#endregion // CONSTRUCTION 
		#region SERIALIZATION 
		public override byte[] ToProtoBufByteArray()
		{
			// The using block disposes the stream only after ToArray has copied its contents, so
			// the returned array remains usable.
			using(MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{ 
				Serializer.SerializeWithLengthPrefix<STAFF_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		#endregion // SERIALIZATION 
		#region PROPERTIES 
		[ProtoMember(10031)]
		public string allow_noncaclogin { get; set; }
		[ProtoMember(10032)]
		public string cefms_emp_id_no { get; set; }
		[ProtoMember(10033)]
		public string cert_id { get; set; }
		[ProtoMember(10034)]
		public string db_id { get; set; }
		[ProtoMember(10035)]
		public string default_role { get; set; }
		[ProtoMember(10036)]
		public string deleted_staff { get; set; }
		[ProtoMember(10037)]
		public string district_level_uac { get; set; }
		[ProtoMember(10038)]
		public DateTime? dob { get; set; }
		[ProtoMember(10039)]
		public string email { get; set; }
		/// <summary>
		/// Wire tags need not follow declaration order: emp_id_no is 10041 while employee below it
		/// is 10040. The tag, not the position, identifies a field, so renumbering one sends
		/// earlier bytes into another property or drops them.
		/// </summary>
		[ProtoMember(10041)]
		public string emp_id_no { get; set; }
		[ProtoMember(10040)]
		public string employee { get; set; }
		[ProtoMember(10042)]
		public string extn { get; set; }
		[ProtoMember(10043)]
		public string first_name { get; set; }
		[ProtoMember(10044)]
		public string flname { get; set; }
		[ProtoMember(10045)]
		public string full_name { get; set; }
		[ProtoMember(10047)]
		public string in_contract { get; set; }
		[ProtoMember(10046)]
		public string inactive_staff { get; set; }
		[ProtoMember(10048)]
		public string is_protected { get; set; }
		[ProtoMember(10049)]
		public string is_qas_user { get; set; }
		[ProtoMember(10050)]
		public DateTime? last_accessed { get; set; }
		[ProtoMember(10051)]
		public string last_cont_group { get; set; }
		[ProtoMember(10052)]
		public string last_cont_id { get; set; }
		[ProtoMember(10053)]
		public string last_name { get; set; }
		[ProtoMember(10054)]
		public string last_p2_proj_short_name { get; set; }
		[ProtoMember(10055)]
		public string middle_initial { get; set; }
		[ProtoMember(10058)]
		public string office_id { get; set; }
		[ProtoMember(10056)]
		public string officecode { get; set; }
		[ProtoMember(10057)]
		public byte[] offices_gref { get; set; }
		/// <summary>
		/// This is computed on every read and has no ProtoMember, so the serializer ignores it; a
		/// null offices_gref gives Guid.Empty.
		/// </summary>
		public Guid offices_gref_GUID
		{ 
			get
			{ 
				if(offices_gref != null)
				{ 
					return offices_gref.NormalByteArrayToGuid();
				}
				return Guid.Empty;
			}
		}
		[ProtoMember(10059)]
		public string personnel { get; set; }
		[ProtoMember(10060)]
		public string phone { get; set; }
		[ProtoMember(10061)]
		public DateTime? pii_training_expiration_date { get; set; }
		[ProtoMember(10062)]
		public int position_title_id { get; set; }
		[ProtoMember(10063)]
		public string projengr { get; set; }
		[ProtoMember(10065)]
		public string qas_password { get; set; }
		/// <summary>
		/// This overrides the base rec_guid and gives it tag 10067 in this type's messages; each of
		/// the other DTOs uses its own tag.
		/// </summary>
		[ProtoMember(10067)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(10068)]
		public string rms_id { get; set; }
		[ProtoMember(10069)]
		public string rms_pw { get; set; }
		[ProtoMember(10070)]
		public string rms_user { get; set; }
		[ProtoMember(10071)]
		public string sig_cert_id { get; set; }
		[ProtoMember(10072)]
		public string sort_name { get; set; }
		[ProtoMember(10073)]
		public string state { get; set; }
		[ProtoMember(10074)]
		public byte[] sync_user_guid { get; set; }
		/// <summary>
		/// Like offices_gref_GUID, this is derived from sync_user_guid on each read, is Guid.Empty
		/// when that is null, and is not serialized.
		/// </summary>
		public Guid sync_user_guid_GUID
		{ 
			get
			{ 
				if(sync_user_guid != null)
				{ 
					return sync_user_guid.NormalByteArrayToGuid();
				}
				return Guid.Empty;
			}
		}
		[ProtoMember(10075)]
		public string sync_user_id { get; set; }
		[ProtoMember(10077)]
		public string user_flags { get; set; }
		[ProtoMember(10078)]
		public string wk_phone { get; set; }
		#endregion // PROPERTIES 

		#region UTILITY METHODS 
		public void SaveToStream(Stream s)
		{ 
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}


		/// <summary>
		/// It merges: fields present in the message overwrite current values, and absent fields
		/// keep what the instance holds, such as the constructor's empty strings.
		/// </summary>
		public void LoadFromStream(Stream s)
		{ 
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		#endregion // UTILITY METHODS 
	} // end of class STAFF_dto
} // end of namespace DataTransferObjects
