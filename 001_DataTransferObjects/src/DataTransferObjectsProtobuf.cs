/*
 * Defines protobuf-net contracts for seven record types, each a flat set of auto-properties tagged
 * with numeric ProtoMember ids. Every class has the same shape. The constructor sets each string
 * property to an empty string. ToProtoBufByteArray returns one length-prefixed message as a byte
 * array. SaveToStream writes one length-prefixed message to a caller's stream, and LoadFromStream
 * merges one back in. All three paths use PrefixStyle.Base128, and each message carries its own
 * length header, so several records can sit back to back on one stream as long as they are read in
 * the order they were written.
 */
using System;
using System.Linq;
using ProtoBuf;

namespace DataTransferObjects
{
    /// <summary>
    /// Record whose contract uses tags 1112 to 1182. The tag number, not the property name or
    /// declaration order, identifies a field on the wire. Renaming a property keeps existing data
    /// readable; changing or reusing a tag does not.
    /// </summary>
    [ProtoContract]
    public class BARRIER_DETAIL_dto : DataTransferObject
    {
        /// <summary>
        /// Runs the string defaults before any caller touches the object. protobuf-net by default
        /// also creates instances through this parameterless constructor, so a deserialized object
        /// has empty strings rather than null for string fields the message lacks.
        /// </summary>
        public BARRIER_DETAIL_dto()
        {
            this.SetStandardDefaults();
        }

        /// <summary>
        /// Only the string properties are set here. Ints start at zero, nullable dates at null, and
        /// the byte arrays dailylog_gref and rec_guid stay null, which dailylog_gref_GUID turns
        /// into Guid.Empty.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.contract_id = "";
            this.heading_1_station_end_qa = "";
            this.heading_1_station_end_qc = "";
            this.heading_1_station_start_qa = "";
            this.heading_1_station_start_qc = "";
            this.heading_2_station_end_qa = "";
            this.heading_2_station_end_qc = "";
            this.heading_2_station_start_qa = "";
            this.heading_2_station_start_qc = "";
            this.heading_3_station_end_qa = "";
            this.heading_3_station_end_qc = "";
            this.heading_3_station_start_qa = "";
            this.heading_3_station_start_qc = "";
            this.heading_4_station_end_qa = "";
            this.heading_4_station_end_qc = "";
            this.heading_4_station_start_qa = "";
            this.heading_4_station_start_qc = "";
            this.heading_5_station_end_qa = "";
            this.heading_5_station_end_qc = "";
            this.heading_5_station_start_qa = "";
            this.heading_5_station_start_qc = "";
            this.heading_6_station_end_qa = "";
            this.heading_6_station_end_qc = "";
            this.heading_6_station_start_qa = "";
            this.heading_6_station_start_qc = "";
            this.notes_qa = "";
            this.notes_qc = "";
            this.station_end_qa = "";
            this.station_end_qc = "";
            this.station_start_qa = "";
            this.station_start_qc = "";
            this.wall_group = "";
        }

        /// <summary>
        /// Writes the object into a stream from the shared provider, with a varint length header
        /// ahead of the message body, and reads the bytes out before the using block disposes the
        /// stream. Because of the header, the array is not a bare protobuf message, and a reader
        /// must use a WithLengthPrefix call with PrefixStyle.Base128. For a 40-byte body the array
        /// is 41 bytes, since any length under 128 fits in one varint byte.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        [ProtoMember(1112)]
        public string contract_id { get; set; }

        /// <summary>This is the primary key field. The middle tier (domain classes)
        /// should use this field instead of rec_guid.</summary>
        [ProtoMember(1113)]
        public byte[] dailylog_gref { get; set; }

        /// <summary>
        /// Has no ProtoMember attribute, so protobuf-net neither writes nor reads it; the value is
        /// recomputed from dailylog_gref on every get. A null array yields Guid.Empty, so through
        /// this property callers cannot tell a missing key from one that converts to Guid.Empty;
        /// check dailylog_gref itself when that difference matters.
        /// </summary>
        public System.Guid dailylog_gref_GUID 
        { 
            get 
            {
                // The null check is the only guard here; any non-null array is passed to the
                // conversion as it is.
                if (dailylog_gref != null)
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(dailylog_gref);
                }
                else
                {
                    return System.Guid.Empty;
                }
            } 
        }

        /// <summary>This was originally a string column, but we have converted it
        /// to be a datetime column.</summary>
        [ProtoMember(1114)]
        public Nullable<DateTime> detail_date { get; set; }

        /// <summary>
        /// protobuf-net skips int members equal to zero when writing, so a reader cannot tell a
        /// stored zero from a value that was never set. The same holds for every int in these
        /// records.
        /// </summary>
        [ProtoMember(1115)]
        public int fc_1_road_feet_qa { get; set; }

        [ProtoMember(1116)]
        public int fc_1_road_feet_qc { get; set; }

        [ProtoMember(1117)]
        public int fc_2_road_feet_qa { get; set; }

        [ProtoMember(1118)]
        public int fc_2_road_feet_qc { get; set; }

        [ProtoMember(1119)]
        public int feet_demo_qa { get; set; }

        [ProtoMember(1120)]
        public int feet_demo_qc { get; set; }

        [ProtoMember(1121)]
        public int feet_foundation_qa { get; set; }

        [ProtoMember(1122)]
        public int feet_foundation_qc { get; set; }

        [ProtoMember(1123)]
        public int feet_rebar_qa { get; set; }

        [ProtoMember(1124)]
        public int feet_rebar_qc { get; set; }

        [ProtoMember(1125)]
        public int feet_trenched_qa { get; set; }

        [ProtoMember(1126)]
        public int feet_trenched_qc { get; set; }

        /// <summary>
        /// heading_1 through heading_6 each repeat one pattern: a panels count and start and end
        /// stations, each in a _qa and _qc pair, with tags running consecutively from 1127 to 1162.
        /// </summary>
        [ProtoMember(1127)]
        public int heading_1_panels_qa { get; set; }

        [ProtoMember(1128)]
        public int heading_1_panels_qc { get; set; }

        /// <summary>
        /// Station values are kept as plain strings, and nothing in this class parses or checks
        /// their format.
        /// </summary>
        [ProtoMember(1129)]
        public string heading_1_station_end_qa { get; set; }

        [ProtoMember(1130)]
        public string heading_1_station_end_qc { get; set; }

        [ProtoMember(1131)]
        public string heading_1_station_start_qa { get; set; }

        [ProtoMember(1132)]
        public string heading_1_station_start_qc { get; set; }

        [ProtoMember(1133)]
        public int heading_2_panels_qa { get; set; }

        [ProtoMember(1134)]
        public int heading_2_panels_qc { get; set; }

        [ProtoMember(1135)]
        public string heading_2_station_end_qa { get; set; }

        [ProtoMember(1136)]
        public string heading_2_station_end_qc { get; set; }

        [ProtoMember(1137)]
        public string heading_2_station_start_qa { get; set; }

        [ProtoMember(1138)]
        public string heading_2_station_start_qc { get; set; }

        [ProtoMember(1139)]
        public int heading_3_panels_qa { get; set; }

        [ProtoMember(1140)]
        public int heading_3_panels_qc { get; set; }

        [ProtoMember(1141)]
        public string heading_3_station_end_qa { get; set; }

        [ProtoMember(1142)]
        public string heading_3_station_end_qc { get; set; }

        [ProtoMember(1143)]
        public string heading_3_station_start_qa { get; set; }

        [ProtoMember(1144)]
        public string heading_3_station_start_qc { get; set; }

        [ProtoMember(1145)]
        public int heading_4_panels_qa { get; set; }

        [ProtoMember(1146)]
        public int heading_4_panels_qc { get; set; }

        [ProtoMember(1147)]
        public string heading_4_station_end_qa { get; set; }

        [ProtoMember(1148)]
        public string heading_4_station_end_qc { get; set; }

        [ProtoMember(1149)]
        public string heading_4_station_start_qa { get; set; }

        [ProtoMember(1150)]
        public string heading_4_station_start_qc { get; set; }

        [ProtoMember(1151)]
        public int heading_5_panels_qa { get; set; }

        [ProtoMember(1152)]
        public int heading_5_panels_qc { get; set; }

        [ProtoMember(1153)]
        public string heading_5_station_end_qa { get; set; }

        [ProtoMember(1154)]
        public string heading_5_station_end_qc { get; set; }

        [ProtoMember(1155)]
        public string heading_5_station_start_qa { get; set; }

        [ProtoMember(1156)]
        public string heading_5_station_start_qc { get; set; }

        [ProtoMember(1157)]
        public int heading_6_panels_qa { get; set; }

        [ProtoMember(1158)]
        public int heading_6_panels_qc { get; set; }

        [ProtoMember(1159)]
        public string heading_6_station_end_qa { get; set; }

        [ProtoMember(1160)]
        public string heading_6_station_end_qc { get; set; }

        [ProtoMember(1161)]
        public string heading_6_station_start_qa { get; set; }

        [ProtoMember(1162)]
        public string heading_6_station_start_qc { get; set; }

        [ProtoMember(1163)]
        public string notes_qa { get; set; }

        [ProtoMember(1164)]
        public string notes_qc { get; set; }

        [ProtoMember(1165)]
        public int panels_placed_qa { get; set; }

        [ProtoMember(1166)]
        public int panels_placed_qc { get; set; }

        [ProtoMember(1167)]
        public int panels_projected_qa { get; set; }

        [ProtoMember(1168)]
        public int panels_projected_qc { get; set; }

        /// <summary>I don't recommend using this primary key field anymore. The
        /// original intent of rec_guid is to maintain a single unique index
        /// across all rows in every table, but for practical purposes I don't
        /// think this is terribly important. The downside has been that
        /// rec_guid == null problems have complicated troubleshooting in
        /// the past, and there are some ByteArray to GUID conversion issues
        /// that can occur _if_ we use this for equality checking. For those
        /// reasons, I prefer the middle tier (domain classes) to use dailylog_gref
        /// instead as the primary key.</summary>
        [ProtoMember(1169)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(1170)]
        public string station_end_qa { get; set; }

        [ProtoMember(1171)]
        public string station_end_qc { get; set; }

        [ProtoMember(1172)]
        public string station_start_qa { get; set; }

        [ProtoMember(1173)]
        public string station_start_qc { get; set; }

        /// <summary>
        /// Declared between station_start_qc (1173) and wall18_feet_new_qa (1174) but tagged 1182,
        /// the highest in the class. protobuf-net writes members in tag order, so this one goes
        /// last on the wire, and 1182 must stay fixed for stored data to read back.
        /// </summary>
        [ProtoMember(1182)]
        public string wall_group { get; set; }

        [ProtoMember(1174)]
        public int wall18_feet_new_qa { get; set; }

        [ProtoMember(1175)]
        public int wall18_feet_new_qc { get; set; }

        [ProtoMember(1176)]
        public int wall18_feet_replaced_qa { get; set; }

        [ProtoMember(1177)]
        public int wall18_feet_replaced_qc { get; set; }

        [ProtoMember(1178)]
        public int wall30_feet_new_qa { get; set; }

        [ProtoMember(1179)]
        public int wall30_feet_new_qc { get; set; }

        [ProtoMember(1180)]
        public int wall30_feet_replaced_qa { get; set; }

        [ProtoMember(1181)]
        public int wall30_feet_replaced_qc { get; set; }

        /// <summary>
        /// Produces the same length-prefixed bytes as ToProtoBufByteArray, but writes them directly
        /// at the caller's stream position. The stream is not closed, so further records can be
        /// written after this one.
        /// </summary>
        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix<BARRIER_DETAIL_dto>(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Reads one length prefix and then that many bytes, merging them into this instance rather
        /// than creating a new one. Fields present in the message overwrite current values, while
        /// absent ones, such as zero ints the writer skipped, keep whatever this object already
        /// held. Reusing one instance for several records can therefore carry values over from an
        /// earlier record, whereas a freshly constructed object gives zeros, nulls and empty
        /// strings for the gaps.
        /// </summary>
        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix<BARRIER_DETAIL_dto>(s, this, PrefixStyle.Base128);
        }

    }

    /// <summary>
    /// Record with a decimal baseline and projection pair for each of the twelve months, plus lock
    /// and total fields. Its tags run from 1183 to 1218 with no gap, in alphabetical order of
    /// property names.
    /// </summary>
    [ProtoContract]
    public class BASELINE_LIBRARY_dto : DataTransferObject
    {
        public BASELINE_LIBRARY_dto()
        {
            this.SetStandardDefaults();
        }

        /// <summary>
        /// baseline_id, the key described below, starts as an empty string, so a new object carries
        /// an empty key until the caller assigns one.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.baseline_id = "";
            this.baseline_lock_emp_id_no = "";
            this.baseline_title = "";
            this.eroc_code = "";
        }

        /// <summary>
        /// Same length-prefixed Base128 output as in BARRIER_DETAIL_dto; only the serialized type
        /// differs.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// protobuf-net writes decimal in its own bcl.Decimal layout rather than as a native
        /// protobuf scalar, so any non-protobuf-net reader must know that layout to read these
        /// values.
        /// </summary>
        [ProtoMember(1183)]
        public decimal apr_baseline { get; set; }

        [ProtoMember(1184)]
        public decimal apr_projection { get; set; }

        [ProtoMember(1185)]
        public decimal aug_baseline { get; set; }

        [ProtoMember(1186)]
        public decimal aug_projection { get; set; }

        /// <summary>
        /// A null date is not written and reads back as null; a set date is carried through
        /// protobuf-net's own DateTime encoding.
        /// </summary>
        [ProtoMember(1187)]
        public Nullable<DateTime> baseline_date { get; set; }

        /// <summary>This is a required primary key field and must uniquely identify this record.
        /// The middle tier (domain classes) should use this field as the baseline's
        /// primary key. Must be unique.</summary>
        [ProtoMember(1188)]
        public string baseline_id { get; set; }

        [ProtoMember(1189)]
        public Nullable<DateTime> baseline_lock_date { get; set; }

        [ProtoMember(1190)]
        public string baseline_lock_emp_id_no { get; set; }

        [ProtoMember(1191)]
        public decimal baseline_lock_total { get; set; }

        [ProtoMember(1192)]
        public string baseline_title { get; set; }

        [ProtoMember(1193)]
        public decimal baseline_tot { get; set; }

        [ProtoMember(1194)]
        public decimal dec_baseline { get; set; }

        [ProtoMember(1195)]
        public decimal dec_projection { get; set; }

        [ProtoMember(1196)]
        public Nullable<DateTime> due_date { get; set; }

        [ProtoMember(1197)]
        public string eroc_code { get; set; }

        [ProtoMember(1198)]
        public decimal feb_baseline { get; set; }

        [ProtoMember(1199)]
        public decimal feb_projection { get; set; }

        [ProtoMember(1200)]
        public decimal fiscal_year { get; set; }

        [ProtoMember(1201)]
        public decimal jan_baseline { get; set; }

        [ProtoMember(1202)]
        public decimal jan_projection { get; set; }

        [ProtoMember(1203)]
        public decimal jul_baseline { get; set; }

        [ProtoMember(1204)]
        public decimal jul_projection { get; set; }

        [ProtoMember(1205)]
        public decimal jun_baseline { get; set; }

        [ProtoMember(1206)]
        public decimal jun_projection { get; set; }

        [ProtoMember(1207)]
        public decimal mar_baseline { get; set; }

        [ProtoMember(1208)]
        public decimal mar_projection { get; set; }

        [ProtoMember(1209)]
        public decimal may_baseline { get; set; }

        [ProtoMember(1210)]
        public decimal may_projection { get; set; }

        [ProtoMember(1211)]
        public decimal nov_baseline { get; set; }

        [ProtoMember(1212)]
        public decimal nov_projection { get; set; }

        [ProtoMember(1213)]
        public decimal oct_baseline { get; set; }

        [ProtoMember(1214)]
        public decimal oct_projection { get; set; }

        [ProtoMember(1215)]
        public decimal placement_tot { get; set; }

        /// <summary>I don't recommend using this primary key field anymore. The
        /// original intent of rec_guid is to maintain a single unique index
        /// across all rows in every table, but for practical purposes I don't
        /// think this is terribly important. The downside has been that
        /// rec_guid == null problems have complicated troubleshooting in
        /// the past, and there are some ByteArray to GUID conversion issues
        /// that can occur _if_ we use this for equality checking. For those
        /// reasons, I prefer the middle tier (domain classes) to use baseline_id
        /// instead as the primary key.</summary>
        [ProtoMember(1216)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(1217)]
        public decimal sep_baseline { get; set; }

        [ProtoMember(1218)]
        public decimal sep_projection { get; set; }

        /// <summary>
        /// Writes onto the caller's stream with the same prefix style that LoadFromStream below
        /// expects.
        /// </summary>
        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix<BASELINE_LIBRARY_dto>(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Merges one message into this instance. Fields absent from the message keep their current
        /// values, so load into a new object when old values must not carry over.
        /// </summary>
        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix<BASELINE_LIBRARY_dto>(s, this, PrefixStyle.Base128);
        }

    }

    /// <summary>
    /// Six-member record with tags 1220 to 1225. Unlike the two records above, it declares no
    /// rec_guid override and no byte-array member.
    /// </summary>
    [ProtoContract]
    public class BATCH_SERVICE_NODES_dto : DataTransferObject
    {
        public BATCH_SERVICE_NODES_dto()
        {
            this.SetStandardDefaults();
        }

        /// <summary>
        /// Only the four strings get defaults; the two nullable timestamps stay null until set or
        /// loaded.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.description = "";
            this.rmsload = "";
            this.run_process = "";
            this.service_id = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        [ProtoMember(1220)]
        public string description { get; set; }

        /// <summary>
        /// A null timestamp is not written, so it reads back as null on a fresh object or keeps the
        /// prior value on a merge.
        /// </summary>
        [ProtoMember(1221)]
        public Nullable<DateTime> last_activity { get; set; }

        [ProtoMember(1222)]
        public Nullable<DateTime> last_started { get; set; }

        [ProtoMember(1223)]
        public string rmsload { get; set; }

        [ProtoMember(1224)]
        public string run_process { get; set; }

        [ProtoMember(1225)]
        public string service_id { get; set; }

        /// <summary>
        /// Uses the same length-prefixed Base128 form as the other records, so records of different
        /// types can share one stream if the reader knows the order of types.
        /// </summary>
        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix<BATCH_SERVICE_NODES_dto>(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Reads exactly one length-prefixed message and leaves the stream at the start of the next
        /// one.
        /// </summary>
        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix<BATCH_SERVICE_NODES_dto>(s, this, PrefixStyle.Base128);
        }

    }

    /// <summary>
    /// Largest of the batch records, with 31 members on tags 1226 to 1256 in alphabetical order of
    /// names: seventeen strings, six ints and eight nullable timestamps.
    /// </summary>
    [ProtoContract]
    public class BATCH_SERVICE_PROCS_dto : DataTransferObject
    {
        public BATCH_SERVICE_PROCS_dto()
        {
            this.SetStandardDefaults();
        }

        /// <summary>
        /// All seventeen string members start empty. The six int counters stay at zero and the
        /// eight timestamps stay null, so a new object reports no activity until values are
        /// assigned or loaded.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.contract_ref = "";
            this.contract_title = "";
            this.description = "";
            this.eroc_code = "";
            this.exe = "";
            this.exe_params = "";
            this.process_command = "";
            this.process_id = "";
            this.process_last_error = "";
            this.process_running = "";
            this.process_status = "";
            this.process_wait = "";
            this.run_process = "";
            this.schedule_status = "";
            this.service_id = "";
            this.use_rmsload = "";
            this.version = "";
        }

        /// <summary>
        /// Length-prefixed Base128 output, matching what LoadFromStream below reads.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        [ProtoMember(1226)]
        public string contract_ref { get; set; }

        [ProtoMember(1227)]
        public string contract_title { get; set; }

        [ProtoMember(1228)]
        public string description { get; set; }

        [ProtoMember(1229)]
        public string eroc_code { get; set; }

        [ProtoMember(1230)]
        public string exe { get; set; }

        [ProtoMember(1231)]
        public string exe_params { get; set; }

        /// <summary>
        /// An int like the other counters: a zero value is omitted on write and reads back as zero.
        /// </summary>
        [ProtoMember(1232)]
        public int handle { get; set; }

        [ProtoMember(1233)]
        public Nullable<DateTime> last_activity { get; set; }

        [ProtoMember(1234)]
        public Nullable<DateTime> next_cycle { get; set; }

        [ProtoMember(1235)]
        public string process_command { get; set; }

        [ProtoMember(1236)]
        public int process_exit_code { get; set; }

        [ProtoMember(1237)]
        public int process_failure_count { get; set; }

        [ProtoMember(1238)]
        public Nullable<DateTime> process_finished { get; set; }

        [ProtoMember(1239)]
        public string process_id { get; set; }

        [ProtoMember(1240)]
        public string process_last_error { get; set; }

        [ProtoMember(1241)]
        public Nullable<DateTime> process_last_error_date { get; set; }

        [ProtoMember(1242)]
        public Nullable<DateTime> process_last_failure { get; set; }

        [ProtoMember(1243)]
        public Nullable<DateTime> process_last_success { get; set; }

        [ProtoMember(1244)]
        public int process_lockup { get; set; }

        /// <summary>
        /// Held as a string like process_wait and use_rmsload; this class puts no constraint on the
        /// text.
        /// </summary>
        [ProtoMember(1245)]
        public string process_running { get; set; }

        [ProtoMember(1246)]
        public Nullable<DateTime> process_started { get; set; }

        [ProtoMember(1247)]
        public string process_status { get; set; }

        [ProtoMember(1248)]
        public Nullable<DateTime> process_status_date { get; set; }

        [ProtoMember(1249)]
        public int process_time_limit { get; set; }

        [ProtoMember(1250)]
        public string process_wait { get; set; }

        [ProtoMember(1251)]
        public string run_process { get; set; }

        [ProtoMember(1252)]
        public string schedule_status { get; set; }

        [ProtoMember(1253)]
        public string service_id { get; set; }

        [ProtoMember(1254)]
        public int startup_error_count { get; set; }

        [ProtoMember(1255)]
        public string use_rmsload { get; set; }

        [ProtoMember(1256)]
        public string version { get; set; }

        /// <summary>
        /// Writes one message at the stream's current position and leaves the stream open.
        /// </summary>
        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix<BATCH_SERVICE_PROCS_dto>(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Merges rather than replaces, so a reused instance keeps any counters or timestamps the
        /// incoming message does not carry.
        /// </summary>
        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix<BATCH_SERVICE_PROCS_dto>(s, this, PrefixStyle.Base128);
        }

    }

    /// <summary>
    /// Five-member record on tags 1257 to 1261. max_processes is its only numeric member, so when
    /// it is zero the writer omits it.
    /// </summary>
    [ProtoContract]
    public class BATCH_SERVICE_PROC_CONTROL_dto : DataTransferObject
    {
        public BATCH_SERVICE_PROC_CONTROL_dto()
        {
            this.SetStandardDefaults();
        }

        /// <summary>
        /// The four strings start empty, and max_processes starts at zero.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.eroc_code = "";
            this.process_id = "";
            this.record_id = "";
            this.service_id = "";
        }

        /// <summary>
        /// Same length-prefixed Base128 output as the other records.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        [ProtoMember(1257)]
        public string eroc_code { get; set; }

        [ProtoMember(1258)]
        public int max_processes { get; set; }

        [ProtoMember(1259)]
        public string process_id { get; set; }

        [ProtoMember(1260)]
        public string record_id { get; set; }

        [ProtoMember(1261)]
        public string service_id { get; set; }

        /// <summary>
        /// Writes one length-prefixed message; the stream stays open for more.
        /// </summary>
        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix<BATCH_SERVICE_PROC_CONTROL_dto>(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Merges one message; fields it lacks keep their current values.
        /// </summary>
        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix<BATCH_SERVICE_PROC_CONTROL_dto>(s, this, PrefixStyle.Base128);
        }

    }

    /// <summary>
    /// Four string members on tags 1262 to 1265, all defaulting to empty strings. cycle is held as
    /// text, and nothing here parses it.
    /// </summary>
    [ProtoContract]
    public class BATCH_SERVICE_PROC_CYCLES_dto : DataTransferObject
    {
        public BATCH_SERVICE_PROC_CYCLES_dto()
        {
            this.SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            this.cycle = "";
            this.eroc_code = "";
            this.process_id = "";
            this.service_id = "";
        }

        /// <summary>
        /// Same length-prefixed Base128 output as the other records.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        [ProtoMember(1262)]
        public string cycle { get; set; }

        [ProtoMember(1263)]
        public string eroc_code { get; set; }

        [ProtoMember(1264)]
        public string process_id { get; set; }

        [ProtoMember(1265)]
        public string service_id { get; set; }

        /// <summary>
        /// Writes one message with the shared prefix style.
        /// </summary>
        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix<BATCH_SERVICE_PROC_CYCLES_dto>(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Merges one message into this instance, leaving the stream at the next record.
        /// </summary>
        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix<BATCH_SERVICE_PROC_CYCLES_dto>(s, this, PrefixStyle.Base128);
        }

    }

    /// <summary>
    /// Record with tags 1266 to 1274. user_pwd (1274) is declared before userid (1273); as with
    /// wall_group, the tag fixes the wire order and must not change.
    /// </summary>
    [ProtoContract]
    public class BATCH_SERVICE_SITES_dto : DataTransferObject
    {
        public BATCH_SERVICE_SITES_dto()
        {
            this.SetStandardDefaults();
        }

        /// <summary>
        /// user_pwd gets no default and stays null until set. A null byte array is not written, so
        /// it reads back as null on a fresh object.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.database = "";
            this.description = "";
            this.eroc_code = "";
            this.office = "";
            this.password = "";
            this.run_process = "";
            this.service_id = "";
            this.userid = "";
        }

        /// <summary>
        /// Same length-prefixed Base128 output as the other records.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        [ProtoMember(1266)]
        public string database { get; set; }

        [ProtoMember(1267)]
        public string description { get; set; }

        [ProtoMember(1268)]
        public string eroc_code { get; set; }

        [ProtoMember(1269)]
        public string office { get; set; }

        [ProtoMember(1270)]
        public string password { get; set; }

        [ProtoMember(1271)]
        public string run_process { get; set; }

        [ProtoMember(1272)]
        public string service_id { get; set; }

        /// <summary>
        /// The only byte-array member here; on a merge, a message without tag 1274 leaves the
        /// current value in place.
        /// </summary>
        [ProtoMember(1274)]
        public byte[] user_pwd { get; set; }

        [ProtoMember(1273)]
        public string userid { get; set; }

        /// <summary>
        /// Writes one length-prefixed message in the same form as ToProtoBufByteArray.
        /// </summary>
        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix<BATCH_SERVICE_SITES_dto>(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Merges one message using the same rules as the other LoadFromStream methods: present
        /// fields overwrite, absent ones keep prior values.
        /// </summary>
        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix<BATCH_SERVICE_SITES_dto>(s, this, PrefixStyle.Base128);
        }

    }
}
