/*
 * Protobuf result of applying a transaction: add, update and delete counts, error details, and two
 * dictionaries keyed by Guid. It has no SkipConstructor and no stream methods, so its constructor
 * runs on deserialization and the dictionaries start empty rather than null.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using SOLRITRA.SimpleLib;


namespace SyncAPIGlobalV2
{
	[ProtoContract]
	public class TransactionResponse
	{

		[ProtoMember(1)]
		public int AddCount { get; set; }

		[ProtoMember(2)]
		public int UpdateCount { get; set; }

		[ProtoMember(3)]
		public int DeleteCount { get; set; }

		[ProtoMember(4)]
		public string DatabaseErrorCode { get; set; }

		[ProtoMember(5)]
		public string ExceptionText { get; set; }

		[ProtoMember(6)]
		public int ErrorOnChangeNo { get; set; }

		[ProtoMember(7)]
		public DataTransferCode TransferCode { get; set; }

		[ProtoMember(8)]
		public Dictionary<Guid, byte[]> ResponseObjectDictionary { get; set; } = new Dictionary<Guid, byte[]>();

		[ProtoMember(9)]
		public Dictionary<Guid, ConstraintResultCode> ResultCodeDictionary { get; set; } = new Dictionary<Guid, ConstraintResultCode>();
	}
}
