/*
 * Holds one review record for a shared document package and converts it to and from protobuf
 * bytes. The constructor starts the strings as empty text. ToProtoBufByteArray and SaveToStream
 * write the same message with a Base128 length prefix, and LoadFromStream reads one such message
 * into an existing instance. The three _GUID properties have no ProtoMember tag, so they are not
 * sent; each is computed on read from its byte-array field.
 */
using System;
using SOLRITRA.SimpleLib;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
[ProtoContract]
public class SHARE_DOC_PKG_REVIEW_dto : DataTransferObject
{
	public SHARE_DOC_PKG_REVIEW_dto() { SetStandardDefaults(); }
	
	private void SetStandardDefaults() {

		contract_id = "";

		gov_review_note = "";

		ktr_note = "";

		status_code = "";

	}
	
	public override byte[] ToProtoBufByteArray()
	{
		// The returned bytes include the varint length prefix, so a reader must use a
		// WithLengthPrefix call rather than a plain Deserialize.
		using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<SHARE_DOC_PKG_REVIEW_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
			return ms.ToArray();
		}
	}
	
[ProtoMember(9607)]
public string contract_id { get; set; }

[ProtoMember(9608)]
public byte[] gov_review_by { get; set; }
/// <summary>
/// When gov_review_by is null this returns Guid.Empty instead of calling the converter.
/// </summary>
public Guid gov_review_by_GUID 
{  
	get
	{
		if((gov_review_by != null))
		{ return gov_review_by.NormalByteArrayToGuid(); }
		return Guid.Empty;
	}
}

[ProtoMember(9609)]
public DateTime? gov_review_date { get; set; }

[ProtoMember(9610)]
public string gov_review_note { get; set; }

[ProtoMember(9611)]
public string ktr_note { get; set; }

[ProtoMember(9612)]
public byte[] ktr_submit_by { get; set; }
public Guid ktr_submit_by_GUID 
{  
	get
	{
		if((ktr_submit_by != null))
		{ return ktr_submit_by.NormalByteArrayToGuid(); }
		return Guid.Empty;
	}
}

[ProtoMember(9613)]
public DateTime? ktr_submit_date { get; set; }

[ProtoMember(9614)]
public override byte[] rec_guid { get; set; }

[ProtoMember(9615)]
public byte[] share_doc_pkg_gref { get; set; }
public Guid share_doc_pkg_gref_GUID 
{  
	get
	{
		if((share_doc_pkg_gref != null))
		{ return share_doc_pkg_gref.NormalByteArrayToGuid(); }
		return Guid.Empty;
	}
}

[ProtoMember(9616)]
public string status_code { get; set; }

[ProtoMember(9617)]
public DateTime? status_date { get; set; }


		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<SHARE_DOC_PKG_REVIEW_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
}
}
