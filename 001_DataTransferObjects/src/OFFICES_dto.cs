/*
 * Defines a protobuf-net message for an office record: addresses, routing and batch settings,
 * contact codes and a few staff references. Construction sets all string members to "", leaving
 * the DateTime? members and byte arrays null and the numeric members at 0. The object can be
 * written as one length-prefixed array by ToProtoBufByteArray, appended to a stream by
 * SaveToStream, and read back frame by frame by LoadFromStream, which merges into the calling
 * instance. The _GUID accessors are computed on demand and never serialized.
 */
using System;
using System.Runtime.InteropServices;
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib   ;



namespace DataTransferObjects
{
		[ProtoContract]
		public class OFFICES_dto : DataTransferObject
		{
    	public OFFICES_dto()
    	: base()
	    {
		    SetStandardDefaults();

      }

      /// <summary>
      /// This sets thirty-eight string members. The batch day, month and after values and the
      /// coordinates are strings here, so they also start as "" rather than a number or null.
      /// </summary>
      private void SetStandardDefaults()
      {
        this.acass_focal_point_emp_id_no = "";
        this.accrual_reversal_emp_id_no = "";
        this.address1 = "";
        this.address2 = "";
        this.address3 = "";
        this.batch_cefms_after = "";
        this.batch_cefms_day = "";
        this.batch_cefms_month = "";
        this.batch_p2_after = "";
        this.batch_p2_day = "";
        this.batch_p2_month = "";
        this.ccass_focal_point_emp_id_no = "";
        this.cefms_org_code = "";
        this.daylightsavings = "";
        this.db_id = "";
        this.display_symbol = "";
        this.do_not_delete = "";
        this.fax = "";
        this.fl_code = "";
        this.flname = "";
        this.location_latitude = "";
        this.location_longitude = "";
        this.mod_prefix = "";
        this.office_flags = "";
        this.office_id = "";
        this.office_manager = "";
        this.office_sequence = "";
        this.parent_id = "";
        this.parenteroc = "";
        this.phone = "";
        this.qa_comment_prefix = "";
        this.route_aco = "";
        this.route_co = "";
        this.route_note_aco = "";
        this.route_note_co = "";
        this.sps_coord_emp_id_no = "";
        this.time_zone = "";
        this.type_value = "";


      }
   
      

      /// <summary>
      /// Produces one Base128 length-prefixed message via a stream from
      /// MemoryStreamProvider.Instance. It returns a copied array taken before the stream is
      /// disposed.
      /// </summary>
      public override byte[] ToProtoBufByteArray() 
			{ 
			 using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
      Serializer.SerializeWithLengthPrefix<OFFICES_dto>(ms, this, PrefixStyle.Base128);
      return ms.ToArray();
      }
			}
			

      [ProtoMember(5402)]
      public string acass_focal_point_emp_id_no {get; set;}
      
      [ProtoMember(5403)]
      public string accrual_reversal_emp_id_no {get; set;}
      
      [ProtoMember(5404)]
      public string address1 {get; set;}
      
      [ProtoMember(5405)]
      public string address2 {get; set;}
      
      [ProtoMember(5406)]
      public string address3 {get; set;}
      
      [ProtoMember(5407)]
      public string batch_cefms_after {get; set;}
      
      /// <summary>
      /// batch_cefms_date is nullable, so null means no date. Only a set value reaches the wire.
      /// </summary>
      [ProtoMember(5408)]
      public DateTime? batch_cefms_date {get; set;}
      
      [ProtoMember(5409)]
      public string batch_cefms_day {get; set;}
      
      [ProtoMember(5410)]
      public string batch_cefms_month {get; set;}
      
      [ProtoMember(5411)]
      public string batch_p2_after {get; set;}
      
      [ProtoMember(5412)]
      public DateTime? batch_p2_date {get; set;}
      
      [ProtoMember(5413)]
      public string batch_p2_day {get; set;}
      
      [ProtoMember(5414)]
      public string batch_p2_month {get; set;}
      
      [ProtoMember(5415)]
      public string ccass_focal_point_emp_id_no {get; set;}
      
      [ProtoMember(5416)]
      public byte[] ccass_fp_emp_id_no_staff_gref {get; set;}
      
      /// <summary>
      /// This reads ccass_fp_emp_id_no_staff_gref and returns Guid.Empty when it is null, otherwise
      /// the GuidExtensions.NormalByteArrayToGuid result. The string ccass_focal_point_emp_id_no
      /// above is a separate serialized member and is not updated from it.
      /// </summary>
      public Guid ccass_fp_emp_id_no_staff_gref_GUID 
			{ 
        get
        { 
          if (this.ccass_fp_emp_id_no_staff_gref != null)
          {
            return GuidExtensions.NormalByteArrayToGuid(
              this.ccass_fp_emp_id_no_staff_gref); }
              else 
            {return Guid.Empty; }
        }
      }

      [ProtoMember(5417)]
      public string cefms_org_code {get; set;}
      
      [ProtoMember(5418)]
      public string daylightsavings {get; set;}
      
      [ProtoMember(5419)]
      public string db_id {get; set;}
      
      [ProtoMember(5420)]
      public string display_symbol {get; set;}
      
      [ProtoMember(5421)]
      public string do_not_delete {get; set;}
      
      [ProtoMember(5422)]
      public string fax {get; set;}
      
      /// <summary>
      /// fl_code carries 5424 while flname below carries 5423. Each keeps its number regardless of
      /// declaration order.
      /// </summary>
      [ProtoMember(5424)]
      public string fl_code {get; set;}
      
      [ProtoMember(5423)]
      public string flname {get; set;}
      
      [ProtoMember(5425)]
      public string location_latitude {get; set;}
      
      [ProtoMember(5426)]
      public string location_longitude {get; set;}
      
      [ProtoMember(5427)]
      public string mod_prefix {get; set;}
      
      [ProtoMember(5428)]
      public string office_flags {get; set;}
      
      [ProtoMember(5429)]
      public string office_id {get; set;}
      
      [ProtoMember(5430)]
      public string office_manager {get; set;}
      
      [ProtoMember(5431)]
      public byte[] office_manager_staff_gref {get; set;}
      
      /// <summary>
      /// This accessor works the same way for office_manager_staff_gref, independent of the
      /// office_manager string.
      /// </summary>
      public Guid office_manager_staff_gref_GUID 
			{ 
        get
        { 
          if (this.office_manager_staff_gref != null)
          {
            return GuidExtensions.NormalByteArrayToGuid(
              this.office_manager_staff_gref); }
              else 
            {return Guid.Empty; }
        }
      }

      [ProtoMember(5432)]
      public string office_sequence {get; set;}
      
      [ProtoMember(5433)]
      public DateTime? p2_download_date {get; set;}
      
      /// <summary>
      /// parent_id (5435) and parenteroc (5434) are also declared out of tag order.
      /// </summary>
      [ProtoMember(5435)]
      public string parent_id {get; set;}
      
      [ProtoMember(5434)]
      public string parenteroc {get; set;}
      
      [ProtoMember(5436)]
      public string phone {get; set;}
      
      /// <summary>
      /// qa_comment_prefix uses 5441, after qalockdays 5438 and qalockpolicy 5439. Tags 5437 and
      /// 5440 belong to no member of this class.
      /// </summary>
      [ProtoMember(5441)]
      public string qa_comment_prefix {get; set;}
      
      [ProtoMember(5438)]
      public int qalockdays {get; set;}
      
      [ProtoMember(5439)]
      public decimal qalockpolicy {get; set;}
      
      /// <summary>
      /// This override gives the base rec_guid this class's tag, 5442.
      /// </summary>
      [ProtoMember(5442)]
      public override byte[] rec_guid {get; set;}
      
      [ProtoMember(5443)]
      public string route_aco {get; set;}
      
      [ProtoMember(5444)]
      public string route_co {get; set;}
      
      [ProtoMember(5445)]
      public string route_note_aco {get; set;}
      
      [ProtoMember(5446)]
      public string route_note_co {get; set;}
      
      [ProtoMember(5447)]
      public string sps_coord_emp_id_no {get; set;}
      
      [ProtoMember(5448)]
      public byte[] sps_coord_emp_id_no_staff_gref {get; set;}
      
      /// <summary>
      /// A null sps_coord_emp_id_no_staff_gref gives Guid.Empty.
      /// </summary>
      public Guid sps_coord_emp_id_no_staff_gref_GUID 
			{ 
        get
        { 
          if (this.sps_coord_emp_id_no_staff_gref != null)
          {
            return GuidExtensions.NormalByteArrayToGuid(
              this.sps_coord_emp_id_no_staff_gref); }
              else 
            {return Guid.Empty; }
        }
      }

      [ProtoMember(5450)]
      public string time_zone {get; set;}
      
      [ProtoMember(5451)]
      public string type_value {get; set;}
      
      /// <summary>
      /// Writes one prefixed frame at the stream's current position and advances past it, so
      /// several offices can be saved back to back.
      /// </summary>
      public void SaveToStream(Stream s)
      {
      Serializer.SerializeWithLengthPrefix<OFFICES_dto>(s, this, PrefixStyle.Base128);
      }
			
      /// <summary>
      /// Merges the next frame into this object. Members absent from the frame keep their current
      /// values, so load into a new instance to avoid mixing in leftover data.
      /// </summary>
      public void LoadFromStream(Stream s)
      {
      Serializer.MergeWithLengthPrefix<OFFICES_dto>(s, this,  PrefixStyle.Base128);
      }

		}
}
