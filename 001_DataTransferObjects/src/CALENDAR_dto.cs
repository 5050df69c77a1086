/*
 * Carries a calendar with a code, a description, a contract id and one string per weekday, as a
 * protobuf-net contract saved and loaded in Base128 length-prefixed form. SetStandardDefaults sets
 * all ten strings to empty, so an object that was never loaded still returns a non-null value for
 * each day.
 */
using System.Linq;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class CALENDAR_dto : DataTransferObject
    {
        public CALENDAR_dto() {
            SetStandardDefaults();
        }
        
        private void SetStandardDefaults()
        {
            cal_code = "" ;
            cal_desc = "" ;
            contract_id = "" ;
            work_fri = "" ;
            work_mon = "" ;
            work_sat = "" ;
            work_sun = "" ;
            work_thu = "" ;
            work_tue = "" ;
            work_wed = "" ;
        }
        
        public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<CALENDAR_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
        
		[ProtoMember(1554)]
        public string cal_code {get; set;}
        
		[ProtoMember(1555)]
        public string cal_desc {get; set;}
        
		[ProtoMember(1556)]
        public string contract_id {get; set;}
        
		[ProtoMember(1561)]
        public override byte[] rec_guid {get; set;}
        
		/// <summary>
		/// The weekday tags run from 1563 to 1569 in alphabetical order of the day names, not in
		/// week order. The tag, not the order of declaration, decides which stored value lands in
		/// which property.
		/// </summary>
		[ProtoMember(1563)]
        public string work_fri {get; set;}
        
		[ProtoMember(1564)]
        public string work_mon {get; set;}
        
		[ProtoMember(1565)]
        public string work_sat {get; set;}
        
		[ProtoMember(1566)]
        public string work_sun {get; set;}
        
		[ProtoMember(1567)]
        public string work_thu {get; set;}
        
		[ProtoMember(1568)]
        public string work_tue {get; set;}
        
		[ProtoMember(1569)]
        public string work_wed {get; set;}

        public void SaveToStream(Stream s)
        {
           Serializer.SerializeWithLengthPrefix<CALENDAR_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<CALENDAR_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
