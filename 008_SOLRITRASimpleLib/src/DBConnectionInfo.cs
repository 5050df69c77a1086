/*
 * Holds one database connection's settings and stores or restores them as a length-prefixed
 * protobuf-net message. A static helper reorders a 64-character hex string and decodes it into a
 * KeyRMS.
 */
using System;
using System.IO;

using ProtoBuf;

namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// SkipConstructor means protobuf-net creates instances without running any constructor, so
    /// constructor logic never applies to deserialized objects.
    /// </summary>
    [ProtoContract(SkipConstructor = true)]
    public class DBConnectionInfo : IStreamable
    {
        /// <summary>
        /// Tag numbers, not names, identify fields in stored data; renumbering a field breaks
        /// reading streams written with the old numbers.
        /// </summary>
        [ProtoMember(1)]
        public String Database;
        [ProtoMember(2)]
        public String Eroc;
        [ProtoMember(3)]
        public String AppVersion;
        [ProtoMember(4)]
        public String Description;
        [ProtoMember(5)]
        public String Host;
        [ProtoMember(6)]
        public String OfficeSymbol;
        [ProtoMember(7)]
        public String Password;
        [ProtoMember(8)]
        public String SID;
        [ProtoMember(9)]
        public String SiteType;
        [ProtoMember(10)]
        public String EntryType;
        [ProtoMember(11)]
        public String UserName;
        [ProtoMember(12)]
        public String TNSName;
        [ProtoMember(13)]
        public string DatabaseVersion;

        /// <summary>
        /// Reads indexes up to 63, so outerKey needs at least 64 characters or
        /// IndexOutOfRangeException is thrown; the picked characters form new text that is
        /// hex-decoded and cast to KeyRMS.
        /// </summary>
        public static KeyRMS GetInnerKeyFromOuter(string outerKey)
        {
            string innerKey = new string(new char[64] {
            outerKey[5], outerKey[21], outerKey[35], outerKey[18], outerKey[40], outerKey[29], outerKey[22], outerKey[42], outerKey[20], outerKey[48],
            outerKey[55], outerKey[2], outerKey[6], outerKey[10], outerKey[62], outerKey[3], outerKey[7], outerKey[41], outerKey[19], outerKey[0],
            outerKey[58], outerKey[30], outerKey[61], outerKey[12], outerKey[43], outerKey[26], outerKey[39], outerKey[49], outerKey[8], outerKey[47],
            outerKey[60], outerKey[13], outerKey[38], outerKey[51], outerKey[9], outerKey[1], outerKey[57], outerKey[36], outerKey[27], outerKey[24],
            outerKey[34], outerKey[59], outerKey[28], outerKey[56], outerKey[11], outerKey[45], outerKey[50], outerKey[15], outerKey[52], outerKey[23],
            outerKey[53], outerKey[16], outerKey[63], outerKey[31], outerKey[37], outerKey[54], outerKey[32], outerKey[44], outerKey[46], outerKey[25],
            outerKey[17], outerKey[4], outerKey[33], outerKey[14]});
            return (KeyRMS)(HexConvert.FromHex(innerKey));
        }



        public void SaveToStream(Stream s)
        {
            // The varint length prefix lets several records sit back to back on one stream, each
            // read back by LoadFromStream.
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Merges into this instance, so fields missing from the stored message keep their
            // current values instead of being reset.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public DBConnectionInfo GetShallowClone()
        {
            // All fields are immutable strings, so the shallow copy can be edited without touching
            // the original.
            return (DBConnectionInfo)this.MemberwiseClone();
        }


        public DBConnectionInfo()
        {
        }

        /// <summary>
        /// Parameter order differs from tag order, so match arguments by position; userName takes
        /// its default when omitted.
        /// </summary>
        public DBConnectionInfo(
String tnsName,
String database,
String eroc,
String databaseVersion,
String appVersion,
String description,
String host,
String officeSymbol,
String password,
String sid,
String siteType,
String entryType,
String userName = "RMSADM"
            )
        {
            TNSName = tnsName;
            Eroc = eroc;
            Database = database;
            AppVersion = appVersion;
            Description = description;
            Host = host;
            OfficeSymbol = officeSymbol;
            Password = password;
            SID = sid;
            SiteType = siteType;
            EntryType = entryType;
            UserName = userName;
            DatabaseVersion = databaseVersion;
        }
    }
}
