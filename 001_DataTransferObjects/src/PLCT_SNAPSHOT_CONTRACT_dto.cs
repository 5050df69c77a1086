/*
 * Defines a protobuf-net message for one record: six strings, three nullable dates, 180 decimal
 * amounts in sixty groups of three, a rate, an identifier held as bytes and a record key. The
 * constructor sets every string member to an empty string. Callers then either turn the object
 * into a byte array or write it straight to a stream, and both paths make the same base-128
 * length-prefixed serializer call, so LoadFromStream can read back what either one wrote. Reading
 * merges into the existing instance instead of creating a new one. The ProtoMember numbers, not
 * the property names, identify each value on the wire.
 */
using System;
using System.IO;
using System.Linq;
using ProtoBuf;
using SOLRITRA.SimpleLib;
namespace DataTransferObjects
{
	/// <summary>
	/// With ProtoContract, protobuf-net serializes only members that carry ProtoMember, so
	/// plct_snapshot_guid_GUID, which has none, never appears in the output.
	/// </summary>
	[ProtoContract()]
 	public class PLCT_SNAPSHOT_CONTRACT_dto : DataTransferObject
	{
	 
		/// <summary>
		/// The defaults run before any load, because LoadFromStream merges into an instance built
		/// here; strings missing from the stream therefore stay empty rather than null.
		/// </summary>
		public PLCT_SNAPSHOT_CONTRACT_dto()
		{
			SetStandardDefaults();
		}
		
		/// <summary>
		/// Sets each of the six string members to an empty string. Nullable dates and byte arrays
		/// stay null and decimals stay at zero, so only the strings are non-null on a new instance.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.contract_ref = "";
			this.fmt_contract_delivery = "";
			this.office_id = "";
			this.office_name = "";
			this.proj_name = "";
			this.status = "";
			
		}
		
		
		
		/// <summary>
		/// Produces the same length-prefixed bytes as SaveToStream, but as an array: the message is
		/// written into a stream obtained from MemoryStreamProvider and then copied out.
		/// </summary>
		public override byte[] ToProtoBufByteArray()
		{
			using(MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// Base128 puts a varint byte count before the message, which lets
				// MergeWithLengthPrefix find where this record ends when several are written back
				// to back.
				ProtoBuf.Serializer.SerializeWithLengthPrefix<PLCT_SNAPSHOT_CONTRACT_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
				// ToArray copies the stream's whole contents regardless of its position, and the
				// copy stays valid after the using block disposes the stream.
				return ms.ToArray();
			}
		}

		/// <summary>
		/// A nullable date is written only when it holds a value; null produces no field in the
		/// output.
		/// </summary>
		[ProtoMember( 6188 )]
		public  DateTime?          contract_plct_end {get;set;}
		
		/// <summary>
		/// Set independently of contract_plct_end, and nothing here checks that the start falls
		/// before the end.
		/// </summary>
		[ProtoMember( 6189 )]
		public  DateTime?          contract_plct_start {get;set;}
		
		/// <summary>
		/// Tags 6188 to 6379 run without gaps in declaration order. Renaming a property keeps old
		/// data readable, but changing its number does not.
		/// </summary>
		[ProtoMember( 6190 )]
		public  string          contract_ref {get;set;}
		
		[ProtoMember( 6191 )]
		public  string          fmt_contract_delivery {get;set;}
		
		/// <summary>
		/// The decimal groups follow a fixed pattern: group n uses tag 6192 + 3(n-1) for the income
		/// member, one more for period and two more for todate. For m10 that gives 6219, 6220 and
		/// 6221; for m60 it gives 6369, 6370 and 6371.
		/// </summary>
		[ProtoMember( 6192 )]
		public  decimal          m01_income_amt {get;set;}
		
		/// <summary>
		/// Each amount is a plain settable property, and nothing here derives todate from period or
		/// income, so every value is whatever the caller or the stream set, defaulting to zero.
		/// </summary>
		[ProtoMember( 6193 )]
		public  decimal          m01_period_amt {get;set;}
		
		[ProtoMember( 6194 )]
		public  decimal          m01_todate_amt {get;set;}
		
		[ProtoMember( 6195 )]
		public  decimal          m02_income_amt {get;set;}
		
		[ProtoMember( 6196 )]
		public  decimal          m02_period_amt {get;set;}
		
		[ProtoMember( 6197 )]
		public  decimal          m02_todate_amt {get;set;}
		
		[ProtoMember( 6198 )]
		public  decimal          m03_income_amt {get;set;}
		
		[ProtoMember( 6199 )]
		public  decimal          m03_period_amt {get;set;}
		
		[ProtoMember( 6200 )]
		public  decimal          m03_todate_amt {get;set;}
		
		[ProtoMember( 6201 )]
		public  decimal          m04_income_amt {get;set;}
		
		[ProtoMember( 6202 )]
		public  decimal          m04_period_amt {get;set;}
		
		[ProtoMember( 6203 )]
		public  decimal          m04_todate_amt {get;set;}
		
		[ProtoMember( 6204 )]
		public  decimal          m05_income_amt {get;set;}
		
		[ProtoMember( 6205 )]
		public  decimal          m05_period_amt {get;set;}
		
		[ProtoMember( 6206 )]
		public  decimal          m05_todate_amt {get;set;}
		
		[ProtoMember( 6207 )]
		public  decimal          m06_income_amt {get;set;}
		
		[ProtoMember( 6208 )]
		public  decimal          m06_period_amt {get;set;}
		
		[ProtoMember( 6209 )]
		public  decimal          m06_todate_amt {get;set;}
		
		[ProtoMember( 6210 )]
		public  decimal          m07_income_amt {get;set;}
		
		[ProtoMember( 6211 )]
		public  decimal          m07_period_amt {get;set;}
		
		[ProtoMember( 6212 )]
		public  decimal          m07_todate_amt {get;set;}
		
		[ProtoMember( 6213 )]
		public  decimal          m08_income_amt {get;set;}
		
		[ProtoMember( 6214 )]
		public  decimal          m08_period_amt {get;set;}
		
		[ProtoMember( 6215 )]
		public  decimal          m08_todate_amt {get;set;}
		
		[ProtoMember( 6216 )]
		public  decimal          m09_income_amt {get;set;}
		
		[ProtoMember( 6217 )]
		public  decimal          m09_period_amt {get;set;}
		
		[ProtoMember( 6218 )]
		public  decimal          m09_todate_amt {get;set;}
		
		[ProtoMember( 6219 )]
		public  decimal          m10_income_amt {get;set;}
		
		[ProtoMember( 6220 )]
		public  decimal          m10_period_amt {get;set;}
		
		[ProtoMember( 6221 )]
		public  decimal          m10_todate_amt {get;set;}
		
		[ProtoMember( 6222 )]
		public  decimal          m11_income_amt {get;set;}
		
		[ProtoMember( 6223 )]
		public  decimal          m11_period_amt {get;set;}
		
		[ProtoMember( 6224 )]
		public  decimal          m11_todate_amt {get;set;}
		
		[ProtoMember( 6225 )]
		public  decimal          m12_income_amt {get;set;}
		
		[ProtoMember( 6226 )]
		public  decimal          m12_period_amt {get;set;}
		
		[ProtoMember( 6227 )]
		public  decimal          m12_todate_amt {get;set;}
		
		[ProtoMember( 6228 )]
		public  decimal          m13_income_amt {get;set;}
		
		[ProtoMember( 6229 )]
		public  decimal          m13_period_amt {get;set;}
		
		[ProtoMember( 6230 )]
		public  decimal          m13_todate_amt {get;set;}
		
		[ProtoMember( 6231 )]
		public  decimal          m14_income_amt {get;set;}
		
		[ProtoMember( 6232 )]
		public  decimal          m14_period_amt {get;set;}
		
		[ProtoMember( 6233 )]
		public  decimal          m14_todate_amt {get;set;}
		
		[ProtoMember( 6234 )]
		public  decimal          m15_income_amt {get;set;}
		
		[ProtoMember( 6235 )]
		public  decimal          m15_period_amt {get;set;}
		
		[ProtoMember( 6236 )]
		public  decimal          m15_todate_amt {get;set;}
		
		[ProtoMember( 6237 )]
		public  decimal          m16_income_amt {get;set;}
		
		[ProtoMember( 6238 )]
		public  decimal          m16_period_amt {get;set;}
		
		[ProtoMember( 6239 )]
		public  decimal          m16_todate_amt {get;set;}
		
		[ProtoMember( 6240 )]
		public  decimal          m17_income_amt {get;set;}
		
		[ProtoMember( 6241 )]
		public  decimal          m17_period_amt {get;set;}
		
		[ProtoMember( 6242 )]
		public  decimal          m17_todate_amt {get;set;}
		
		[ProtoMember( 6243 )]
		public  decimal          m18_income_amt {get;set;}
		
		[ProtoMember( 6244 )]
		public  decimal          m18_period_amt {get;set;}
		
		[ProtoMember( 6245 )]
		public  decimal          m18_todate_amt {get;set;}
		
		[ProtoMember( 6246 )]
		public  decimal          m19_income_amt {get;set;}
		
		[ProtoMember( 6247 )]
		public  decimal          m19_period_amt {get;set;}
		
		[ProtoMember( 6248 )]
		public  decimal          m19_todate_amt {get;set;}
		
		[ProtoMember( 6249 )]
		public  decimal          m20_income_amt {get;set;}
		
		[ProtoMember( 6250 )]
		public  decimal          m20_period_amt {get;set;}
		
		[ProtoMember( 6251 )]
		public  decimal          m20_todate_amt {get;set;}
		
		[ProtoMember( 6252 )]
		public  decimal          m21_income_amt {get;set;}
		
		[ProtoMember( 6253 )]
		public  decimal          m21_period_amt {get;set;}
		
		[ProtoMember( 6254 )]
		public  decimal          m21_todate_amt {get;set;}
		
		[ProtoMember( 6255 )]
		public  decimal          m22_income_amt {get;set;}
		
		[ProtoMember( 6256 )]
		public  decimal          m22_period_amt {get;set;}
		
		[ProtoMember( 6257 )]
		public  decimal          m22_todate_amt {get;set;}
		
		[ProtoMember( 6258 )]
		public  decimal          m23_income_amt {get;set;}
		
		[ProtoMember( 6259 )]
		public  decimal          m23_period_amt {get;set;}
		
		[ProtoMember( 6260 )]
		public  decimal          m23_todate_amt {get;set;}
		
		[ProtoMember( 6261 )]
		public  decimal          m24_income_amt {get;set;}
		
		[ProtoMember( 6262 )]
		public  decimal          m24_period_amt {get;set;}
		
		[ProtoMember( 6263 )]
		public  decimal          m24_todate_amt {get;set;}
		
		[ProtoMember( 6264 )]
		public  decimal          m25_income_amt {get;set;}
		
		[ProtoMember( 6265 )]
		public  decimal          m25_period_amt {get;set;}
		
		[ProtoMember( 6266 )]
		public  decimal          m25_todate_amt {get;set;}
		
		[ProtoMember( 6267 )]
		public  decimal          m26_income_amt {get;set;}
		
		[ProtoMember( 6268 )]
		public  decimal          m26_period_amt {get;set;}
		
		[ProtoMember( 6269 )]
		public  decimal          m26_todate_amt {get;set;}
		
		[ProtoMember( 6270 )]
		public  decimal          m27_income_amt {get;set;}
		
		[ProtoMember( 6271 )]
		public  decimal          m27_period_amt {get;set;}
		
		[ProtoMember( 6272 )]
		public  decimal          m27_todate_amt {get;set;}
		
		[ProtoMember( 6273 )]
		public  decimal          m28_income_amt {get;set;}
		
		[ProtoMember( 6274 )]
		public  decimal          m28_period_amt {get;set;}
		
		[ProtoMember( 6275 )]
		public  decimal          m28_todate_amt {get;set;}
		
		[ProtoMember( 6276 )]
		public  decimal          m29_income_amt {get;set;}
		
		[ProtoMember( 6277 )]
		public  decimal          m29_period_amt {get;set;}
		
		[ProtoMember( 6278 )]
		public  decimal          m29_todate_amt {get;set;}
		
		[ProtoMember( 6279 )]
		public  decimal          m30_income_amt {get;set;}
		
		[ProtoMember( 6280 )]
		public  decimal          m30_period_amt {get;set;}
		
		[ProtoMember( 6281 )]
		public  decimal          m30_todate_amt {get;set;}
		
		[ProtoMember( 6282 )]
		public  decimal          m31_income_amt {get;set;}
		
		[ProtoMember( 6283 )]
		public  decimal          m31_period_amt {get;set;}
		
		[ProtoMember( 6284 )]
		public  decimal          m31_todate_amt {get;set;}
		
		[ProtoMember( 6285 )]
		public  decimal          m32_income_amt {get;set;}
		
		[ProtoMember( 6286 )]
		public  decimal          m32_period_amt {get;set;}
		
		[ProtoMember( 6287 )]
		public  decimal          m32_todate_amt {get;set;}
		
		[ProtoMember( 6288 )]
		public  decimal          m33_income_amt {get;set;}
		
		[ProtoMember( 6289 )]
		public  decimal          m33_period_amt {get;set;}
		
		[ProtoMember( 6290 )]
		public  decimal          m33_todate_amt {get;set;}
		
		[ProtoMember( 6291 )]
		public  decimal          m34_income_amt {get;set;}
		
		[ProtoMember( 6292 )]
		public  decimal          m34_period_amt {get;set;}
		
		[ProtoMember( 6293 )]
		public  decimal          m34_todate_amt {get;set;}
		
		[ProtoMember( 6294 )]
		public  decimal          m35_income_amt {get;set;}
		
		[ProtoMember( 6295 )]
		public  decimal          m35_period_amt {get;set;}
		
		[ProtoMember( 6296 )]
		public  decimal          m35_todate_amt {get;set;}
		
		[ProtoMember( 6297 )]
		public  decimal          m36_income_amt {get;set;}
		
		[ProtoMember( 6298 )]
		public  decimal          m36_period_amt {get;set;}
		
		[ProtoMember( 6299 )]
		public  decimal          m36_todate_amt {get;set;}
		
		[ProtoMember( 6300 )]
		public  decimal          m37_income_amt {get;set;}
		
		[ProtoMember( 6301 )]
		public  decimal          m37_period_amt {get;set;}
		
		[ProtoMember( 6302 )]
		public  decimal          m37_todate_amt {get;set;}
		
		[ProtoMember( 6303 )]
		public  decimal          m38_income_amt {get;set;}
		
		[ProtoMember( 6304 )]
		public  decimal          m38_period_amt {get;set;}
		
		[ProtoMember( 6305 )]
		public  decimal          m38_todate_amt {get;set;}
		
		[ProtoMember( 6306 )]
		public  decimal          m39_income_amt {get;set;}
		
		[ProtoMember( 6307 )]
		public  decimal          m39_period_amt {get;set;}
		
		[ProtoMember( 6308 )]
		public  decimal          m39_todate_amt {get;set;}
		
		[ProtoMember( 6309 )]
		public  decimal          m40_income_amt {get;set;}
		
		[ProtoMember( 6310 )]
		public  decimal          m40_period_amt {get;set;}
		
		[ProtoMember( 6311 )]
		public  decimal          m40_todate_amt {get;set;}
		
		[ProtoMember( 6312 )]
		public  decimal          m41_income_amt {get;set;}
		
		[ProtoMember( 6313 )]
		public  decimal          m41_period_amt {get;set;}
		
		[ProtoMember( 6314 )]
		public  decimal          m41_todate_amt {get;set;}
		
		[ProtoMember( 6315 )]
		public  decimal          m42_income_amt {get;set;}
		
		[ProtoMember( 6316 )]
		public  decimal          m42_period_amt {get;set;}
		
		[ProtoMember( 6317 )]
		public  decimal          m42_todate_amt {get;set;}
		
		[ProtoMember( 6318 )]
		public  decimal          m43_income_amt {get;set;}
		
		[ProtoMember( 6319 )]
		public  decimal          m43_period_amt {get;set;}
		
		[ProtoMember( 6320 )]
		public  decimal          m43_todate_amt {get;set;}
		
		[ProtoMember( 6321 )]
		public  decimal          m44_income_amt {get;set;}
		
		[ProtoMember( 6322 )]
		public  decimal          m44_period_amt {get;set;}
		
		[ProtoMember( 6323 )]
		public  decimal          m44_todate_amt {get;set;}
		
		[ProtoMember( 6324 )]
		public  decimal          m45_income_amt {get;set;}
		
		[ProtoMember( 6325 )]
		public  decimal          m45_period_amt {get;set;}
		
		[ProtoMember( 6326 )]
		public  decimal          m45_todate_amt {get;set;}
		
		[ProtoMember( 6327 )]
		public  decimal          m46_income_amt {get;set;}
		
		[ProtoMember( 6328 )]
		public  decimal          m46_period_amt {get;set;}
		
		[ProtoMember( 6329 )]
		public  decimal          m46_todate_amt {get;set;}
		
		[ProtoMember( 6330 )]
		public  decimal          m47_income_amt {get;set;}
		
		[ProtoMember( 6331 )]
		public  decimal          m47_period_amt {get;set;}
		
		[ProtoMember( 6332 )]
		public  decimal          m47_todate_amt {get;set;}
		
		[ProtoMember( 6333 )]
		public  decimal          m48_income_amt {get;set;}
		
		[ProtoMember( 6334 )]
		public  decimal          m48_period_amt {get;set;}
		
		[ProtoMember( 6335 )]
		public  decimal          m48_todate_amt {get;set;}
		
		[ProtoMember( 6336 )]
		public  decimal          m49_income_amt {get;set;}
		
		[ProtoMember( 6337 )]
		public  decimal          m49_period_amt {get;set;}
		
		[ProtoMember( 6338 )]
		public  decimal          m49_todate_amt {get;set;}
		
		[ProtoMember( 6339 )]
		public  decimal          m50_income_amt {get;set;}
		
		[ProtoMember( 6340 )]
		public  decimal          m50_period_amt {get;set;}
		
		[ProtoMember( 6341 )]
		public  decimal          m50_todate_amt {get;set;}
		
		[ProtoMember( 6342 )]
		public  decimal          m51_income_amt {get;set;}
		
		[ProtoMember( 6343 )]
		public  decimal          m51_period_amt {get;set;}
		
		[ProtoMember( 6344 )]
		public  decimal          m51_todate_amt {get;set;}
		
		[ProtoMember( 6345 )]
		public  decimal          m52_income_amt {get;set;}
		
		[ProtoMember( 6346 )]
		public  decimal          m52_period_amt {get;set;}
		
		[ProtoMember( 6347 )]
		public  decimal          m52_todate_amt {get;set;}
		
		[ProtoMember( 6348 )]
		public  decimal          m53_income_amt {get;set;}
		
		[ProtoMember( 6349 )]
		public  decimal          m53_period_amt {get;set;}
		
		[ProtoMember( 6350 )]
		public  decimal          m53_todate_amt {get;set;}
		
		[ProtoMember( 6351 )]
		public  decimal          m54_income_amt {get;set;}
		
		[ProtoMember( 6352 )]
		public  decimal          m54_period_amt {get;set;}
		
		[ProtoMember( 6353 )]
		public  decimal          m54_todate_amt {get;set;}
		
		[ProtoMember( 6354 )]
		public  decimal          m55_income_amt {get;set;}
		
		[ProtoMember( 6355 )]
		public  decimal          m55_period_amt {get;set;}
		
		[ProtoMember( 6356 )]
		public  decimal          m55_todate_amt {get;set;}
		
		[ProtoMember( 6357 )]
		public  decimal          m56_income_amt {get;set;}
		
		[ProtoMember( 6358 )]
		public  decimal          m56_period_amt {get;set;}
		
		[ProtoMember( 6359 )]
		public  decimal          m56_todate_amt {get;set;}
		
		[ProtoMember( 6360 )]
		public  decimal          m57_income_amt {get;set;}
		
		[ProtoMember( 6361 )]
		public  decimal          m57_period_amt {get;set;}
		
		[ProtoMember( 6362 )]
		public  decimal          m57_todate_amt {get;set;}
		
		[ProtoMember( 6363 )]
		public  decimal          m58_income_amt {get;set;}
		
		[ProtoMember( 6364 )]
		public  decimal          m58_period_amt {get;set;}
		
		[ProtoMember( 6365 )]
		public  decimal          m58_todate_amt {get;set;}
		
		[ProtoMember( 6366 )]
		public  decimal          m59_income_amt {get;set;}
		
		[ProtoMember( 6367 )]
		public  decimal          m59_period_amt {get;set;}
		
		[ProtoMember( 6368 )]
		public  decimal          m59_todate_amt {get;set;}
		
		/// <summary>
		/// Last of the sixty groups. The next tag, 6372, already belongs to office_id, so any
		/// further group would need a tag outside 6188 to 6379 rather than a renumbering.
		/// </summary>
		[ProtoMember( 6369 )]
		public  decimal          m60_income_amt {get;set;}
		
		[ProtoMember( 6370 )]
		public  decimal          m60_period_amt {get;set;}
		
		[ProtoMember( 6371 )]
		public  decimal          m60_todate_amt {get;set;}
		
		/// <summary>
		/// office_id and office_name are separate strings with no link enforced between them; both
		/// start empty.
		/// </summary>
		[ProtoMember( 6372 )]
		public  string          office_id {get;set;}
		
		[ProtoMember( 6373 )]
		public  string          office_name {get;set;}
		
		/// <summary>
		/// Stored as a decimal like the amounts; no range check is applied, so any decimal value is
		/// kept and written.
		/// </summary>
		[ProtoMember( 6374 )]
		public  decimal          plct_income_rate {get;set;}
		
		/// <summary>
		/// Raw identifier bytes, written as a length-delimited field. The constructor leaves this
		/// null, and nothing is written for it until it is set or loaded.
		/// </summary>
		[ProtoMember( 6375 )]
		public  byte[]          plct_snapshot_guid {get;set;}
		/// <summary>
		/// Read-only Guid view of plct_snapshot_guid that is computed on each get and never
		/// serialized. A null array gives Guid.Empty; any other array goes to
		/// GuidExtensions.NormalByteArrayToGuid, so the result depends on that helper's handling of
		/// byte order and length.
		/// </summary>
		public  Guid            plct_snapshot_guid_GUID {
			get {
				// The null check is needed because the array has no default value, and a new
				// object keeps it null.
				if (this.plct_snapshot_guid != null) {
                return GuidExtensions.NormalByteArrayToGuid (this.plct_snapshot_guid);
				}
				else
					return Guid.Empty;
			}
		}
		/// <summary>
		/// A third nullable date, likewise written only when non-null.
		/// </summary>
		[ProtoMember( 6376 )]
		public  DateTime?          plct_snapshot_start {get;set;}
		
		[ProtoMember( 6377 )]
		public  string          proj_name {get;set;}
		
		/// <summary>
		/// Overrides the base class's rec_guid so that this contract can attach tag 6378 to it; the
		/// other records here give the same member their own tags.
		/// </summary>
		[ProtoMember( 6378 )]
		public override byte[]          rec_guid {get;set;}
		
		[ProtoMember( 6379 )]
		public  string          status {get;set;}
	
		/// <summary>
		/// Writes at the stream's current position and advances it, so repeated calls append
		/// records that LoadFromStream reads back one per call in the same order. The caller owns
		/// the stream, and it is not closed here.
		/// </summary>
		public void SaveToStream(System.IO.Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<PLCT_SNAPSHOT_CONTRACT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		/// <summary>
		/// Reads one length-prefixed record and merges it into this instance. Members present in
		/// the record overwrite current values, and absent members keep what this object already
		/// held, so loading into a reused instance can carry earlier values over.
		/// </summary>
		public void LoadFromStream(System.IO.Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<PLCT_SNAPSHOT_CONTRACT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
 	} // class PLCT_SNAPSHOT_CONTRACT_dto
} // namespace DataTransferObjects
