/*
 * Defines seven record types that protobuf-net turns into length-prefixed binary messages and
 * back. Each class gives its string properties empty-string defaults in its constructor and holds
 * its data in auto-properties tagged with numeric field IDs. Each class offers three entry points.
 * ToProtoBufByteArray builds a byte array in a memory stream from MemoryStreamProvider.Instance.
 * SaveToStream writes the same framing to a caller's stream. LoadFromStream merges one framed
 * record from a stream into an existing instance. All of them use a Base128 length prefix, so
 * records written back to back on one stream can be read off again one at a time.
 */
namespace DataTransferObjects
{
	using System;
	using System.Linq;
    using System.IO;
	using ProtoBuf;
				using SOLRITRA.SimpleLib;




	/// <summary>
	/// The contract attribute lets protobuf-net map this class's members by their ProtoMember tags.
	/// The wire format carries only those numbers, not property names, so a property may be renamed
	/// freely, but its tag must stay fixed for bytes already written to decode into it.
	/// </summary>
	[ProtoContract()]	
	public class SCURVE_TEMPLATE_dto : DataTransferObject
	{
	        /// <summary>
	        /// Running the defaults here means a new instance holds "" rather than null in those
	        /// strings. So does one later merged from a stream that lacks some of those fields.
	        /// </summary>
	        public SCURVE_TEMPLATE_dto()
        	{
           		 SetStandardDefaults();
       		}

       		/// <summary>
       		/// Only string properties are set here; the datapoint ints start at zero and rec_guid
       		/// starts at null, as the language gives them.
       		/// </summary>
       		private void SetStandardDefaults()
		        {
		            this.eroc_code = "";
		            this.remarks = "";
		            this.scurve_id = "";
		            this.scurve_title = "";
		        }


		 	/// <summary>
		 	/// Returns the same bytes SaveToStream would write for this instance: a Base128 varint
		 	/// holding the message length, then the message. For a 300-byte message the prefix is
		 	/// the two bytes 0xAC 0x02, so the array is 302 bytes long. Wrapping the array in a
		 	/// MemoryStream and calling LoadFromStream reads it back.
		 	/// </summary>
		 	public override byte[] ToProtoBufByteArray()
		        {
		            // The using block disposes the stream when the method leaves, also when
		            // serialization throws; ToArray runs before disposal, so the returned array
		            // stays valid.
		            using (MemoryStream mem = MemoryStreamProvider.Instance.GetMemoryStream())
		            {
		                // With no field number given, protobuf-net writes only the varint length
		                // ahead of the body, with no field header in front of it.
		                ProtoBuf.Serializer.SerializeWithLengthPrefix<SCURVE_TEMPLATE_dto>(mem, this, ProtoBuf.PrefixStyle.Base128);
		                // ToArray copies the stream's contents regardless of its Position, so the
		                // result does not depend on where the write left the cursor.
		                return mem.ToArray();
		            }
		        }



	


				

				 	/// <summary>
				 	/// Tags in this class run from 9245 to 9262 in property order. The numbers, not
				 	/// the order, fix the wire layout, so a new property needs an unused tag rather
				 	/// than a renumbering of the rest.
				 	/// </summary>
				 	[ProtoMember(9245)]
						    public int  datapoint1 { get; set; }


					 
				

				 	[ProtoMember(9246)]
						    public int  datapoint10 { get; set; }


					 
				

				 	[ProtoMember(9247)]
						    public int  datapoint11 { get; set; }


					 
				

				 	[ProtoMember(9248)]
						    public int  datapoint12 { get; set; }


					 
				

				 	[ProtoMember(9249)]
						    public int  datapoint13 { get; set; }


					 
				

				 	[ProtoMember(9250)]
						    public int  datapoint2 { get; set; }


					 
				

				 	[ProtoMember(9251)]
						    public int  datapoint3 { get; set; }


					 
				

				 	[ProtoMember(9252)]
						    public int  datapoint4 { get; set; }


					 
				

				 	[ProtoMember(9253)]
						    public int  datapoint5 { get; set; }


					 
				

				 	[ProtoMember(9254)]
						    public int  datapoint6 { get; set; }


					 
				

				 	[ProtoMember(9255)]
						    public int  datapoint7 { get; set; }


					 
				

				 	[ProtoMember(9256)]
						    public int  datapoint8 { get; set; }


					 
				

				 	[ProtoMember(9257)]
						    public int  datapoint9 { get; set; }


					 
				

				 	[ProtoMember(9258)]
						    public string  eroc_code { get; set; }


					 
					
					
		
					
				

				 	/// <summary>
				 	/// rec_guid overrides a member of DataTransferObject and is serialized under
				 	/// this class's own tag. SetStandardDefaults leaves it alone, so it is null
				 	/// until a caller or a merged stream sets it.
				 	/// </summary>
				 	[ProtoMember(9259)]
						    public override byte[]  rec_guid { get; set; }


					 
				

				 	[ProtoMember(9260)]
						    public string  remarks { get; set; }


					 
				

				 	[ProtoMember(9261)]
						    public string  scurve_id { get; set; }


					 
				

				 	[ProtoMember(9262)]
						    public string  scurve_title { get; set; }


					 
	
		

		/// <summary>
		/// Writes at the stream's current position and leaves the position just past the record, so
		/// repeated calls append records in sequence. The stream is neither flushed nor closed
		/// here; that stays with the caller.
		/// </summary>
		public void SaveToStream(Stream s)
        {
			 ProtoBuf.Serializer.SerializeWithLengthPrefix<SCURVE_TEMPLATE_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
	
        //Deserialize DTO from stream
        public void LoadFromStream(Stream s)
        {
			 // Reads one varint length, then exactly that many bytes, and applies each field found
			 // onto this instance. Fields absent from the data keep whatever this instance held
			 // before. The reader must use the same Base128 prefix style the writers use, or the
			 // length is misread.
			 ProtoBuf.Serializer.MergeWithLengthPrefix<SCURVE_TEMPLATE_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
	}
			
	/// <summary>
	/// Same construct, serialize and merge pattern as the class above, with tags 9264 to 9301 in
	/// property order across 38 properties.
	/// </summary>
	[ProtoContract()]	
	public class SDEF_ACTIVITY_dto : DataTransferObject
	{
	        public SDEF_ACTIVITY_dto()
        	{
           		 SetStandardDefaults();
       		}

       		/// <summary>
       		/// Sets the fifteen string properties; the nullable dates stay null and the int and
       		/// decimal properties stay zero.
       		/// </summary>
       		private void SetStandardDefaults()
		        {
		            this.area = "";
		            this.bid_no = "";
		            this.cal_code = "";
		            this.category = "";
		            this.constraint_type = "";
		            this.contract_id = "";
		            this.display_status = "";
		            this.ds = "";
		            this.feature = "";
		            this.feature_id = "";
		            this.id = "";
		            this.ktr_code = "";
		            this.phase = "";
		            this.schedule_status = "";
		            this.status = "";
		        }


		 	/// <summary>
		 	/// The type argument must match the type LoadFromStream later merges with, or the field
		 	/// tags will not line up with the properties expected.
		 	/// </summary>
		 	public override byte[] ToProtoBufByteArray()
		        {
		            using (MemoryStream mem = MemoryStreamProvider.Instance.GetMemoryStream())
		            {
		                ProtoBuf.Serializer.SerializeWithLengthPrefix<SDEF_ACTIVITY_dto>(mem, this, ProtoBuf.PrefixStyle.Base128);
		                return mem.ToArray();
		            }
		        }



	


				

				 	/// <summary>
				 	/// Nullable dates let null mean no date at all. A null value is not written, so
				 	/// a later merge leaves the property as it was rather than clearing it.
				 	/// </summary>
				 	[ProtoMember(9264)]
						    public Nullable<DateTime>  actf { get; set; }


					 
				

				 	[ProtoMember(9265)]
						    public Nullable<DateTime>  acts { get; set; }


					 
				

				 	[ProtoMember(9266)]
						    public string  area { get; set; }


					 
				

				 	[ProtoMember(9267)]
						    public string  bid_no { get; set; }


					 
				

				 	[ProtoMember(9268)]
						    public string  cal_code { get; set; }


					 
				

				 	[ProtoMember(9269)]
						    public string  category { get; set; }


					 
				

				 	[ProtoMember(9270)]
						    public Nullable<DateTime>  constraint_date { get; set; }


					 
				

				 	[ProtoMember(9271)]
						    public string  constraint_type { get; set; }


					 
				

				 	[ProtoMember(9272)]
						    public string  contract_id { get; set; }


					 
				

				 	/// <summary>
				 	/// decimal keeps exact base-10 amounts such as 1234.56, which a double would
				 	/// round.
				 	/// </summary>
				 	[ProtoMember(9273)]
						    public decimal  cost_to_date { get; set; }


					 
				

				 	[ProtoMember(9274)]
						    public string  display_status { get; set; }


					 
				

				 	[ProtoMember(9275)]
						    public string  ds { get; set; }


					 
				

				 	[ProtoMember(9276)]
						    public int  duration { get; set; }


					 
				

				 	[ProtoMember(9277)]
						    public Nullable<DateTime>  efdate { get; set; }


					 
				

				 	[ProtoMember(9278)]
						    public Nullable<DateTime>  efdate_merge { get; set; }


					 
				

				 	[ProtoMember(9279)]
						    public Nullable<DateTime>  esdate { get; set; }


					 
				

				 	[ProtoMember(9280)]
						    public Nullable<DateTime>  esdate_merge { get; set; }


					 
				

				 	[ProtoMember(9281)]
						    public string  feature { get; set; }


					 
				

				 	[ProtoMember(9282)]
						    public string  feature_id { get; set; }


					 
				

				 	[ProtoMember(9283)]
						    public string  id { get; set; }


					 
				

				 	[ProtoMember(9284)]
						    public decimal  id_amt { get; set; }


					 
				

				 	[ProtoMember(9285)]
						    public string  ktr_code { get; set; }


					 
				

				 	[ProtoMember(9286)]
						    public Nullable<DateTime>  lfdate { get; set; }


					 
				

				 	[ProtoMember(9287)]
						    public Nullable<DateTime>  lfdate_merge { get; set; }


					 
				

				 	[ProtoMember(9288)]
						    public Nullable<DateTime>  lsdate { get; set; }


					 
				

				 	[ProtoMember(9289)]
						    public Nullable<DateTime>  lsdate_merge { get; set; }


					 
				

				 	[ProtoMember(9290)]
						    public decimal  o_quantity { get; set; }


					 
				

				 	[ProtoMember(9291)]
						    public string  phase { get; set; }


					 
				

				 	[ProtoMember(9292)]
						    public int  rem_dur { get; set; }


					 
				

				 	[ProtoMember(9293)]
						    public decimal  req_amt { get; set; }


					 
				

				 	[ProtoMember(9294)]
						    public decimal  req_per { get; set; }


					 
				

				 	[ProtoMember(9295)]
						    public decimal  req_qty { get; set; }


					 
				

				 	[ProtoMember(9296)]
						    public string  schedule_status { get; set; }


					 
				

				 	[ProtoMember(9297)]
						    public string  status { get; set; }


					 
				

				 	[ProtoMember(9298)]
						    public decimal  stored_material { get; set; }


					 
				

				 	[ProtoMember(9299)]
						    public int  tot_float { get; set; }


					 
				

				 	[ProtoMember(9300)]
						    public int  tot_float_merge { get; set; }


					 
				

				 	[ProtoMember(9301)]
						    public int  workers_per_day { get; set; }


					 
	
		

		/// <summary>
		/// Appends one record. Writing several activities one after another and reading them back
		/// with repeated LoadFromStream calls on fresh instances returns them in the same order.
		/// </summary>
		public void SaveToStream(Stream s)
        {
			 ProtoBuf.Serializer.SerializeWithLengthPrefix<SDEF_ACTIVITY_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
	
        //Deserialize DTO from stream
        public void LoadFromStream(Stream s)
        {
			 // To read a sequence, create a new instance for each record. Merging two records into
			 // one object would mix their fields, since the later record overwrites only the
			 // fields it carries.
			 ProtoBuf.Serializer.MergeWithLengthPrefix<SDEF_ACTIVITY_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
	}
			
	/// <summary>
	/// Tags run from 9302 to 9343, with 9332 to 9335 unused, and not in property order.
	/// prog_activity_cost carries 9320 below the 9321 and 9322 dates, and work_area_code (9343)
	/// precedes workers_per_day (9342). Moving these lines changes nothing on the wire, while
	/// changing a number would.
	/// </summary>
	[ProtoContract()]	
	public class SDEF_ACTIVITY_HISTORY_dto : DataTransferObject
	{
	        public SDEF_ACTIVITY_HISTORY_dto()
        	{
           		 SetStandardDefaults();
       		}

       		/// <summary>
       		/// Sets sixteen string properties to empty; the prog_ dates stay null and the cost,
       		/// quantity and duration members stay zero until set.
       		/// </summary>
       		private void SetStandardDefaults()
		        {
		            this.activity_desc = "";
		            this.activity_id = "";
		            this.bid_item = "";
		            this.calendar_code = "";
		            this.category = "";
		            this.constraint_type = "";
		            this.contract_id = "";
		            this.display_status = "";
		            this.feature = "";
		            this.hammock_code = "";
		            this.mod_claim = "";
		            this.phase = "";
		            this.project_id = "";
		            this.responsibility_code = "";
		            this.unit_uom = "";
		            this.work_area_code = "";
		        }


		 	/// <summary>
		 	/// Produces the same bytes as SaveToStream, so the array can be stored and later read
		 	/// back through a MemoryStream and LoadFromStream.
		 	/// </summary>
		 	public override byte[] ToProtoBufByteArray()
		        {
		            using (MemoryStream mem = MemoryStreamProvider.Instance.GetMemoryStream())
		            {
		                ProtoBuf.Serializer.SerializeWithLengthPrefix<SDEF_ACTIVITY_HISTORY_dto>(mem, this, ProtoBuf.PrefixStyle.Base128);
		                return mem.ToArray();
		            }
		        }



	


				

				 	[ProtoMember(9302)]
						    public string  activity_desc { get; set; }


					 
				

				 	[ProtoMember(9303)]
						    public int  activity_duration { get; set; }


					 
				

				 	[ProtoMember(9304)]
						    public string  activity_id { get; set; }


					 
				

				 	[ProtoMember(9305)]
						    public string  bid_item { get; set; }


					 
				

				 	[ProtoMember(9306)]
						    public string  calendar_code { get; set; }


					 
				

				 	[ProtoMember(9307)]
						    public string  category { get; set; }


					 
				

				 	[ProtoMember(9308)]
						    public Nullable<DateTime>  constraint_date { get; set; }


					 
				

				 	[ProtoMember(9309)]
						    public string  constraint_type { get; set; }


					 
				

				 	[ProtoMember(9310)]
						    public string  contract_id { get; set; }


					 
				

				 	[ProtoMember(9311)]
						    public string  display_status { get; set; }


					 
				

				 	[ProtoMember(9312)]
						    public Nullable<DateTime>  efdate_merge { get; set; }


					 
				

				 	[ProtoMember(9313)]
						    public Nullable<DateTime>  esdate_merge { get; set; }


					 
				

				 	[ProtoMember(9314)]
						    public string  feature { get; set; }


					 
				

				 	[ProtoMember(9315)]
						    public string  hammock_code { get; set; }


					 
				

				 	[ProtoMember(9316)]
						    public Nullable<DateTime>  lfdate_merge { get; set; }


					 
				

				 	[ProtoMember(9317)]
						    public Nullable<DateTime>  lsdate_merge { get; set; }


					 
				

				 	[ProtoMember(9318)]
						    public string  mod_claim { get; set; }


					 
				

				 	[ProtoMember(9319)]
						    public string  phase { get; set; }


					 
				

				 	[ProtoMember(9321)]
						    public Nullable<DateTime>  prog_act_finish { get; set; }


					 
				

				 	[ProtoMember(9322)]
						    public Nullable<DateTime>  prog_act_start { get; set; }


					 
				

				 	[ProtoMember(9320)]
						    public decimal  prog_activity_cost { get; set; }


					 
				

				 	[ProtoMember(9323)]
						    public decimal  prog_cost_to_date { get; set; }


					 
				

				 	[ProtoMember(9324)]
						    public Nullable<DateTime>  prog_early_finish { get; set; }


					 
				

				 	[ProtoMember(9325)]
						    public Nullable<DateTime>  prog_early_start { get; set; }


					 
				

				 	[ProtoMember(9326)]
						    public Nullable<DateTime>  prog_late_finish { get; set; }


					 
				

				 	[ProtoMember(9327)]
						    public Nullable<DateTime>  prog_late_start { get; set; }


					 
				

				 	[ProtoMember(9328)]
						    public int  prog_rem_duration { get; set; }


					 
				

				 	[ProtoMember(9329)]
						    public decimal  prog_stored_material { get; set; }


					 
				

				 	[ProtoMember(9330)]
						    public int  prog_total_float { get; set; }


					 
				

				 	[ProtoMember(9331)]
						    public string  project_id { get; set; }


					 
				

				 	[ProtoMember(9336)]
						    public string  responsibility_code { get; set; }


					 
				

				 	[ProtoMember(9337)]
						    public int  tot_float_merge { get; set; }


					 
				

				 	[ProtoMember(9338)]
						    public decimal  unit_cost_per_unit { get; set; }


					 
				

				 	[ProtoMember(9339)]
						    public decimal  unit_qty_to_date { get; set; }


					 
				

				 	[ProtoMember(9340)]
						    public decimal  unit_total_qty { get; set; }


					 
				

				 	[ProtoMember(9341)]
						    public string  unit_uom { get; set; }


					 
				

				 	[ProtoMember(9343)]
						    public string  work_area_code { get; set; }


					 
				

				 	[ProtoMember(9342)]
						    public int  workers_per_day { get; set; }


					 
	
		

		/// <summary>
		/// The stream stays open after the write, so history records can be appended one after
		/// another on it.
		/// </summary>
		public void SaveToStream(Stream s)
        {
			 ProtoBuf.Serializer.SerializeWithLengthPrefix<SDEF_ACTIVITY_HISTORY_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
	
        //Deserialize DTO from stream
        public void LoadFromStream(Stream s)
        {
			 // The stream must sit at the start of a length prefix. Starting inside a record makes
			 // the reader take body bytes as a length.
			 ProtoBuf.Serializer.MergeWithLengthPrefix<SDEF_ACTIVITY_HISTORY_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
	}
			
	/// <summary>
	/// Tags run from 9344 to 9360, with 9351 to 9354 unused. cal_desc holds 9346 although it
	/// appears before calendar_code (9344) and calendar_id (9345). The day-name strings take their
	/// tags in the order they appear.
	/// </summary>
	[ProtoContract()]	
	public class SDEF_CALENDAR_HISTORY_dto : DataTransferObject
	{
	        public SDEF_CALENDAR_HISTORY_dto()
        	{
           		 SetStandardDefaults();
       		}

       		/// <summary>
       		/// All thirteen properties of this class are strings, so none of them is null right
       		/// after construction.
       		/// </summary>
       		private void SetStandardDefaults()
		        {
		            this.cal_desc = "";
		            this.calendar_code = "";
		            this.calendar_id = "";
		            this.contract_id = "";
		            this.friday = "";
		            this.monday = "";
		            this.project_id = "";
		            this.saturday = "";
		            this.sunday = "";
		            this.thursday = "";
		            this.tuesday = "";
		            this.wednesday = "";
		            this.workdays = "";
		        }


		 	public override byte[] ToProtoBufByteArray()
		        {
		            using (MemoryStream mem = MemoryStreamProvider.Instance.GetMemoryStream())
		            {
		                ProtoBuf.Serializer.SerializeWithLengthPrefix<SDEF_CALENDAR_HISTORY_dto>(mem, this, ProtoBuf.PrefixStyle.Base128);
		                return mem.ToArray();
		            }
		        }



	


				

				 	[ProtoMember(9346)]
						    public string  cal_desc { get; set; }


					 
				

				 	[ProtoMember(9344)]
						    public string  calendar_code { get; set; }


					 
				

				 	[ProtoMember(9345)]
						    public string  calendar_id { get; set; }


					 
				

				 	[ProtoMember(9347)]
						    public string  contract_id { get; set; }


					 
				

				 	[ProtoMember(9348)]
						    public string  friday { get; set; }


					 
				

				 	[ProtoMember(9349)]
						    public string  monday { get; set; }


					 
				

				 	[ProtoMember(9350)]
						    public string  project_id { get; set; }


					 
				

				 	[ProtoMember(9355)]
						    public string  saturday { get; set; }


					 
				

				 	[ProtoMember(9356)]
						    public string  sunday { get; set; }


					 
				

				 	[ProtoMember(9357)]
						    public string  thursday { get; set; }


					 
				

				 	[ProtoMember(9358)]
						    public string  tuesday { get; set; }


					 
				

				 	[ProtoMember(9359)]
						    public string  wednesday { get; set; }


					 
				

				 	[ProtoMember(9360)]
						    public string  workdays { get; set; }


					 
	
		

		/// <summary>
		/// The stream must be writable; it stays open afterwards, so several calendar records can
		/// share it.
		/// </summary>
		public void SaveToStream(Stream s)
        {
			 ProtoBuf.Serializer.SerializeWithLengthPrefix<SDEF_CALENDAR_HISTORY_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
	
        //Deserialize DTO from stream
        public void LoadFromStream(Stream s)
        {
			 // Merges onto this instance's current values, so a reused instance must be reset or
			 // replaced before each read.
			 ProtoBuf.Serializer.MergeWithLengthPrefix<SDEF_CALENDAR_HISTORY_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
	}
			
	/// <summary>
	/// Tags run from 9361 to 9385, with 9375 unused. cont_date_in, contract_id and contractor_name
	/// sit in reverse tag order (9366, 9365, 9364), which has no effect on the bytes.
	/// </summary>
	[ProtoContract()]	
	public class SDEF_DATA_dto : DataTransferObject
	{
	        public SDEF_DATA_dto()
        	{
           		 SetStandardDefaults();
       		}

       		/// <summary>
       		/// Twelve strings are preset; change_count starts at zero, the dates start null and
       		/// rec_guid starts null.
       		/// </summary>
       		private void SetStandardDefaults()
		        {
		            this.coe_completed = "";
		            this.contract_id = "";
		            this.contractor_name = "";
		            this.display_status = "";
		            this.import_activity = "";
		            this.import_feature = "";
		            this.import_file = "";
		            this.import_payment = "";
		            this.import_schedule = "";
		            this.ktr_completed = "";
		            this.project_name = "";
		            this.schedule_type = "";
		        }


		 	public override byte[] ToProtoBufByteArray()
		        {
		            using (MemoryStream mem = MemoryStreamProvider.Instance.GetMemoryStream())
		            {
		                ProtoBuf.Serializer.SerializeWithLengthPrefix<SDEF_DATA_dto>(mem, this, ProtoBuf.PrefixStyle.Base128);
		                return mem.ToArray();
		            }
		        }



	


				

				 	[ProtoMember(9361)]
						    public decimal  change_count { get; set; }


					 
				

				 	[ProtoMember(9362)]
						    public string  coe_completed { get; set; }


					 
				

				 	[ProtoMember(9363)]
						    public Nullable<DateTime>  coe_transfer_date { get; set; }


					 
				

				 	[ProtoMember(9366)]
						    public Nullable<DateTime>  cont_date_in { get; set; }


					 
				

				 	[ProtoMember(9365)]
						    public string  contract_id { get; set; }


					 
				

				 	[ProtoMember(9364)]
						    public string  contractor_name { get; set; }


					 
				

				 	[ProtoMember(9367)]
						    public Nullable<DateTime>  data_date { get; set; }


					 
				

				 	[ProtoMember(9368)]
						    public Nullable<DateTime>  date_in { get; set; }


					 
				

				 	[ProtoMember(9369)]
						    public Nullable<DateTime>  date_out { get; set; }


					 
				

				 	[ProtoMember(9370)]
						    public Nullable<DateTime>  date_prepared { get; set; }


					 
				

				 	[ProtoMember(9371)]
						    public string  display_status { get; set; }


					 
				

				 	[ProtoMember(9372)]
						    public string  import_activity { get; set; }


					 
				

				 	[ProtoMember(9373)]
						    public string  import_feature { get; set; }


					 
				

				 	[ProtoMember(9374)]
						    public string  import_file { get; set; }


					 
				

				 	[ProtoMember(9376)]
						    public string  import_payment { get; set; }


					 
				

				 	[ProtoMember(9377)]
						    public string  import_schedule { get; set; }


					 
				

				 	[ProtoMember(9378)]
						    public string  ktr_completed { get; set; }


					 
				

				 	[ProtoMember(9379)]
						    public Nullable<DateTime>  ktr_transfer_date { get; set; }


					 
				

				 	[ProtoMember(9380)]
						    public Nullable<DateTime>  last_import { get; set; }


					 
				

				 	[ProtoMember(9381)]
						    public Nullable<DateTime>  project_end { get; set; }


					 
				

				 	[ProtoMember(9382)]
						    public string  project_name { get; set; }


					 
				

				 	[ProtoMember(9383)]
						    public Nullable<DateTime>  project_start { get; set; }


					 
				

				 	/// <summary>
				 	/// This class also carries rec_guid, tagged 9384 here. Being a reference, it is
				 	/// null on a new instance and is then not written at all.
				 	/// </summary>
				 	[ProtoMember(9384)]
						    public override byte[]  rec_guid { get; set; }


					 
				

				 	[ProtoMember(9385)]
						    public string  schedule_type { get; set; }


					 
	
		

		public void SaveToStream(Stream s)
        {
			 ProtoBuf.Serializer.SerializeWithLengthPrefix<SDEF_DATA_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
	
        //Deserialize DTO from stream
        public void LoadFromStream(Stream s)
        {
			 // A record written by a different class in this file has different tags. Merged here,
			 // its fields find no matching property.
			 ProtoBuf.Serializer.MergeWithLengthPrefix<SDEF_DATA_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
	}
			
	/// <summary>
	/// Tags run from 9386 to 9393 and then 9398 for yearly, leaving 9394 to 9397 unused.
	/// holiday_date sits beside the string day and month fields; both forms are serialized
	/// independently and nothing here keeps them in step.
	/// </summary>
	[ProtoContract()]	
	public class SDEF_HOLIDAY_HISTORY_dto : DataTransferObject
	{
	        public SDEF_HOLIDAY_HISTORY_dto()
        	{
           		 SetStandardDefaults();
       		}

       		/// <summary>
       		/// Eight strings are preset; holiday_date is the only other property and stays null.
       		/// </summary>
       		private void SetStandardDefaults()
		        {
		            this.calendar_code = "";
		            this.calendar_id = "";
		            this.contract_id = "";
		            this.holiday_day = "";
		            this.holiday_id = "";
		            this.holiday_month = "";
		            this.project_id = "";
		            this.yearly = "";
		        }


		 	public override byte[] ToProtoBufByteArray()
		        {
		            using (MemoryStream mem = MemoryStreamProvider.Instance.GetMemoryStream())
		            {
		                ProtoBuf.Serializer.SerializeWithLengthPrefix<SDEF_HOLIDAY_HISTORY_dto>(mem, this, ProtoBuf.PrefixStyle.Base128);
		                return mem.ToArray();
		            }
		        }



	


				

				 	[ProtoMember(9386)]
						    public string  calendar_code { get; set; }


					 
				

				 	[ProtoMember(9387)]
						    public string  calendar_id { get; set; }


					 
				

				 	[ProtoMember(9388)]
						    public string  contract_id { get; set; }


					 
				

				 	[ProtoMember(9389)]
						    public Nullable<DateTime>  holiday_date { get; set; }


					 
				

				 	[ProtoMember(9390)]
						    public string  holiday_day { get; set; }


					 
				

				 	[ProtoMember(9391)]
						    public string  holiday_id { get; set; }


					 
				

				 	[ProtoMember(9392)]
						    public string  holiday_month { get; set; }


					 
				

				 	[ProtoMember(9393)]
						    public string  project_id { get; set; }


					 
				

				 	[ProtoMember(9398)]
						    public string  yearly { get; set; }


					 
	
		

		public void SaveToStream(Stream s)
        {
			 ProtoBuf.Serializer.SerializeWithLengthPrefix<SDEF_HOLIDAY_HISTORY_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
	
        //Deserialize DTO from stream
        public void LoadFromStream(Stream s)
        {
			 ProtoBuf.Serializer.MergeWithLengthPrefix<SDEF_HOLIDAY_HISTORY_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
	}
			
	/// <summary>
	/// Smallest contract here, with tags 9399 to 9405 in property order.
	/// </summary>
	[ProtoContract()]	
	public class SDEF_PRECEDENCE_HISTORY_dto : DataTransferObject
	{
	        public SDEF_PRECEDENCE_HISTORY_dto()
        	{
           		 SetStandardDefaults();
       		}

       		/// <summary>
       		/// lag_duration is the only property not set here and starts at zero.
       		/// </summary>
       		private void SetStandardDefaults()
		        {
		            this.activity_id = "";
		            this.contract_id = "";
		            this.precedence_id = "";
		            this.preceding_activity = "";
		            this.pred_type = "";
		            this.project_id = "";
		        }


		 	public override byte[] ToProtoBufByteArray()
		        {
		            using (MemoryStream mem = MemoryStreamProvider.Instance.GetMemoryStream())
		            {
		                ProtoBuf.Serializer.SerializeWithLengthPrefix<SDEF_PRECEDENCE_HISTORY_dto>(mem, this, ProtoBuf.PrefixStyle.Base128);
		                return mem.ToArray();
		            }
		        }



	


				

				 	[ProtoMember(9399)]
						    public string  activity_id { get; set; }


					 
				

				 	[ProtoMember(9400)]
						    public string  contract_id { get; set; }


					 
				

				 	/// <summary>
				 	/// A plain int, so negative lags are allowed. Without a zig-zag data format,
				 	/// which this attribute does not request, protobuf-net writes a negative int as
				 	/// a ten-byte varint.
				 	/// </summary>
				 	[ProtoMember(9401)]
						    public int  lag_duration { get; set; }


					 
				

				 	[ProtoMember(9402)]
						    public string  precedence_id { get; set; }


					 
				

				 	[ProtoMember(9403)]
						    public string  preceding_activity { get; set; }


					 
				

				 	[ProtoMember(9404)]
						    public string  pred_type { get; set; }


					 
				

				 	[ProtoMember(9405)]
						    public string  project_id { get; set; }


					 
	
		

		/// <summary>
		/// The framing carries only a length, no type marker. A stream mixing records of several of
		/// these classes needs its reader to know which class comes next.
		/// </summary>
		public void SaveToStream(Stream s)
        {
			 ProtoBuf.Serializer.SerializeWithLengthPrefix<SDEF_PRECEDENCE_HISTORY_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
	
        //Deserialize DTO from stream
        public void LoadFromStream(Stream s)
        {
			 // The type argument fixes which tag set is applied. It must be this class for bytes
			 // written by this class's SaveToStream or ToProtoBufByteArray.
			 ProtoBuf.Serializer.MergeWithLengthPrefix<SDEF_PRECEDENCE_HISTORY_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
	}
			
}
