/*
 * Stores one contract's record of integer counts split by month: six groups of twelve
 * month-suffixed properties, a few standalone counts, four strings ending in yn and a units
 * string. The class only holds and serializes these values and computes nothing across months. The
 * constructor sets the six strings to "", and ToProtoBufByteArray, SaveToStream and LoadFromStream
 * share one Base128 length-prefixed protobuf-net format.
 */
using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Xml.Serialization;
using System.IO;

namespace DataTransferObjects
{
	[ProtoContract]
	public class ANT_WEATHER_dto : DataTransferObject
	{
		public ANT_WEATHER_dto()
		{
			SetStandardDefaults();
		}

		private void SetStandardDefaults()
		{
			// Every String property is covered here, so none is null after construction, while the
			// int members start at 0 by the language default.
			contract_id = "";
			units = "";
			wdanyyn = "";
			wdrainyn = "";
			wdtempyn = "";
			wswindyn = "";
		}

		public override Byte[] ToProtoBufByteArray()
		{
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// The body is preceded by its byte count as a Base128 varint. With this many
				// members the body can pass 127 bytes, and a 200-byte body, for example, gets the
				// two-byte prefix 0xC8 0x01.
				Serializer.SerializeWithLengthPrefix<ANT_WEATHER_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		#region Properties

		/// <summary>
		/// act_work_week (248) and workweek (332) are separate members with separate tags. Setting
		/// one leaves the other unchanged.
		/// </summary>
		[ProtoMember(248)]
		public int act_work_week
		{
			get;
			set;
		}

		[ProtoMember(249)]
		public String contract_id
		{
			get;
			set;
		}

		/// <summary>
		/// rec_guid overrides the base member with tag 252, and tags 250, 251 and 253 are not used
		/// by this class.
		/// </summary>
		[ProtoMember(252)]
		public override byte[] rec_guid
		{
			get;
			set;
		}

		[ProtoMember(254)]
		public String units
		{
			get;
			set;
		}

		/// <summary>
		/// Tags in each month group follow alphabetical order of the suffix, not calendar order:
		/// apr is 255 while jan is 259, so a tag cannot be computed from a month index. The same
		/// pattern gives wdant_ 267 to 278, wdany_ 280 to 291, wdrain_ 294 to 305, wdtemp_ 307 to
		/// 318 and wdwind_ 320 to 331.
		/// </summary>
		[ProtoMember(255)]
		public int wdactwork_apr
		{
			get;
			set;
		}

		[ProtoMember(256)]
		public int wdactwork_aug
		{
			get;
			set;
		}

		[ProtoMember(257)]
		public int wdactwork_dec
		{
			get;
			set;
		}

		[ProtoMember(258)]
		public int wdactwork_feb
		{
			get;
			set;
		}

		[ProtoMember(259)]
		public int wdactwork_jan
		{
			get;
			set;
		}

		[ProtoMember(260)]
		public int wdactwork_jul
		{
			get;
			set;
		}

		[ProtoMember(261)]
		public int wdactwork_jun
		{
			get;
			set;
		}

		[ProtoMember(262)]
		public int wdactwork_mar
		{
			get;
			set;
		}

		[ProtoMember(263)]
		public int wdactwork_may
		{
			get;
			set;
		}

		[ProtoMember(264)]
		public int wdactwork_nov
		{
			get;
			set;
		}

		[ProtoMember(265)]
		public int wdactwork_oct
		{
			get;
			set;
		}

		[ProtoMember(266)]
		public int wdactwork_sep
		{
			get;
			set;
		}

		/// <summary>
		/// wdant_ continues directly after wdactwork_, so the two groups form one unbroken run from
		/// 255 to 278.
		/// </summary>
		[ProtoMember(267)]
		public int wdant_apr
		{
			get;
			set;
		}

		[ProtoMember(268)]
		public int wdant_aug
		{
			get;
			set;
		}

		[ProtoMember(269)]
		public int wdant_dec
		{
			get;
			set;
		}

		[ProtoMember(270)]
		public int wdant_feb
		{
			get;
			set;
		}

		[ProtoMember(271)]
		public int wdant_jan
		{
			get;
			set;
		}

		[ProtoMember(272)]
		public int wdant_jul
		{
			get;
			set;
		}

		[ProtoMember(273)]
		public int wdant_jun
		{
			get;
			set;
		}

		[ProtoMember(274)]
		public int wdant_mar
		{
			get;
			set;
		}

		[ProtoMember(275)]
		public int wdant_may
		{
			get;
			set;
		}

		[ProtoMember(276)]
		public int wdant_nov
		{
			get;
			set;
		}

		[ProtoMember(277)]
		public int wdant_oct
		{
			get;
			set;
		}

		[ProtoMember(278)]
		public int wdant_sep
		{
			get;
			set;
		}

		[ProtoMember(280)]
		public int wdany_apr
		{
			get;
			set;
		}

		[ProtoMember(281)]
		public int wdany_aug
		{
			get;
			set;
		}

		[ProtoMember(282)]
		public int wdany_dec
		{
			get;
			set;
		}

		[ProtoMember(283)]
		public int wdany_feb
		{
			get;
			set;
		}

		[ProtoMember(284)]
		public int wdany_jan
		{
			get;
			set;
		}

		[ProtoMember(285)]
		public int wdany_jul
		{
			get;
			set;
		}

		[ProtoMember(286)]
		public int wdany_jun
		{
			get;
			set;
		}

		[ProtoMember(287)]
		public int wdany_mar
		{
			get;
			set;
		}

		[ProtoMember(288)]
		public int wdany_may
		{
			get;
			set;
		}

		[ProtoMember(289)]
		public int wdany_nov
		{
			get;
			set;
		}

		[ProtoMember(290)]
		public int wdany_oct
		{
			get;
			set;
		}

		[ProtoMember(291)]
		public int wdany_sep
		{
			get;
			set;
		}

		/// <summary>
		/// Declared after the wdany_ months, this string still holds 279, the slot just before
		/// wdany_apr. Declaration order does not change which tag a value uses.
		/// </summary>
		[ProtoMember(279)]
		public String wdanyyn
		{
			get;
			set;
		}

		/// <summary>
		/// wdrain (292) and wdrainyn (293) are numbered just ahead of the wdrain_ months, which
		/// start at 294.
		/// </summary>
		[ProtoMember(292)]
		public int wdrain
		{
			get;
			set;
		}

		[ProtoMember(294)]
		public int wdrain_apr
		{
			get;
			set;
		}

		[ProtoMember(295)]
		public int wdrain_aug
		{
			get;
			set;
		}

		[ProtoMember(296)]
		public int wdrain_dec
		{
			get;
			set;
		}

		[ProtoMember(297)]
		public int wdrain_feb
		{
			get;
			set;
		}

		[ProtoMember(298)]
		public int wdrain_jan
		{
			get;
			set;
		}

		[ProtoMember(299)]
		public int wdrain_jul
		{
			get;
			set;
		}

		[ProtoMember(300)]
		public int wdrain_jun
		{
			get;
			set;
		}

		[ProtoMember(301)]
		public int wdrain_mar
		{
			get;
			set;
		}

		[ProtoMember(302)]
		public int wdrain_may
		{
			get;
			set;
		}

		[ProtoMember(303)]
		public int wdrain_nov
		{
			get;
			set;
		}

		[ProtoMember(304)]
		public int wdrain_oct
		{
			get;
			set;
		}

		[ProtoMember(305)]
		public int wdrain_sep
		{
			get;
			set;
		}

		[ProtoMember(293)]
		public String wdrainyn
		{
			get;
			set;
		}

		[ProtoMember(307)]
		public int wdtemp_apr
		{
			get;
			set;
		}

		[ProtoMember(308)]
		public int wdtemp_aug
		{
			get;
			set;
		}

		[ProtoMember(309)]
		public int wdtemp_dec
		{
			get;
			set;
		}

		[ProtoMember(310)]
		public int wdtemp_feb
		{
			get;
			set;
		}

		[ProtoMember(311)]
		public int wdtemp_jan
		{
			get;
			set;
		}

		[ProtoMember(312)]
		public int wdtemp_jul
		{
			get;
			set;
		}

		[ProtoMember(313)]
		public int wdtemp_jun
		{
			get;
			set;
		}

		[ProtoMember(314)]
		public int wdtemp_mar
		{
			get;
			set;
		}

		[ProtoMember(315)]
		public int wdtemp_may
		{
			get;
			set;
		}

		[ProtoMember(316)]
		public int wdtemp_nov
		{
			get;
			set;
		}

		[ProtoMember(317)]
		public int wdtemp_oct
		{
			get;
			set;
		}

		[ProtoMember(318)]
		public int wdtemp_sep
		{
			get;
			set;
		}

		/// <summary>
		/// wdtempyn takes 306, just before wdtemp_apr at 307. Unlike the rain and wind groups, the
		/// temp group has no standalone count.
		/// </summary>
		[ProtoMember(306)]
		public String wdtempyn
		{
			get;
			set;
		}

		/// <summary>
		/// wdwind (319) sits directly before the wind months. Its yn string is wswindyn, which
		/// takes the last tag, 333.
		/// </summary>
		[ProtoMember(319)]
		public int wdwind
		{
			get;
			set;
		}

		[ProtoMember(320)]
		public int wdwind_apr
		{
			get;
			set;
		}

		[ProtoMember(321)]
		public int wdwind_aug
		{
			get;
			set;
		}

		[ProtoMember(322)]
		public int wdwind_dec
		{
			get;
			set;
		}

		[ProtoMember(323)]
		public int wdwind_feb
		{
			get;
			set;
		}

		[ProtoMember(324)]
		public int wdwind_jan
		{
			get;
			set;
		}

		[ProtoMember(325)]
		public int wdwind_jul
		{
			get;
			set;
		}

		[ProtoMember(326)]
		public int wdwind_jun
		{
			get;
			set;
		}

		[ProtoMember(327)]
		public int wdwind_mar
		{
			get;
			set;
		}

		[ProtoMember(328)]
		public int wdwind_may
		{
			get;
			set;
		}

		[ProtoMember(329)]
		public int wdwind_nov
		{
			get;
			set;
		}

		[ProtoMember(330)]
		public int wdwind_oct
		{
			get;
			set;
		}

		[ProtoMember(331)]
		public int wdwind_sep
		{
			get;
			set;
		}

		[ProtoMember(332)]
		public int workweek
		{
			get;
			set;
		}

		[ProtoMember(333)]
		public String wswindyn
		{
			get;
			set;
		}

		#endregion

		#region Stream Serialization Methods

		/// <summary>
		/// Writing starts at the stream's current position, so repeated calls append records back
		/// to back for LoadFromStream to read one per call.
		/// </summary>
		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<ANT_WEATHER_dto>(s, this, PrefixStyle.Base128);
		}

		/// <summary>
		/// This merges one prefixed record into this instance. Members absent from the record keep
		/// their current values, so load into a fresh instance when no carry-over is wanted.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<ANT_WEATHER_dto>(s, this, PrefixStyle.Base128);
		}

		#endregion
	}
}
