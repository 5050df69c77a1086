using System;
using System.Linq;
using System.Text;

using System.Data.SqlClient;

namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// SkipConstructor means deserialization never runs the validating constructor, so stored
    /// values reach _SyncID unchecked.
    /// </summary>
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class SyncID : TypeSOLRITRA
    {
        /// <summary>
        /// Wire tag 1 identifies this field in serialized data; changing it stops existing data
        /// from reading back.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        protected string _SyncID;

        /// <summary>
        /// Leaves _SyncID null: ToString returns null, GetHashCode returns 0 and SyncDB throws.
        /// </summary>
        public SyncID() //ctor
        { }

        /// <summary>
        /// Expected layout, e.g. "K2_D:DISTRICT": a two-character database code, '_' at index 2,
        /// the group code at index 3, ':' at index 4, and the reference from index 5 on. Failures
        /// go to StandardExceptionHandler.Crash.
        /// </summary>
        public SyncID(string ID)      // ctor
        {
            if (ID.ToUpper() != ID)
            {
                StandardExceptionHandler.Crash("SyncID.ctor() passed LOWER CASE string!");
            }

            if ((ID.Length < 3) || (ID.Substring(2, 1) != "_"))
            {
                StandardExceptionHandler.Crash("SyncID.ctor() passed a string without _ delimiting SyncDB at pos 2");
            }

            if ((ID.Length < 5) || (ID.Substring(4, 1) != ":"))
            {
                StandardExceptionHandler.Crash("SyncID.ctor() passed a string without : delimiting SyncRef at pos 4");
            }

            // For groups D, S and E the reference text is fixed; any other group code accepts any
            // reference.
            string SyncRef = ID.Substring(3, 1);
            if ((SyncRef == "D") && (ID.Substring(5) != "DISTRICT"))
            {
                StandardExceptionHandler.Crash("SyncID.ctor() passed an invalid DISTRICT syncid " + ID);
            }
            if ((SyncRef == "S") && (ID.Substring(5) != "SYSTEM"))
            {
                StandardExceptionHandler.Crash("SyncID.ctor() passed an invalid SYSTEM syncid " + ID);
            }
            if ((SyncRef == "E") && (ID.Substring(5) != "SELLANO"))
            {
                StandardExceptionHandler.Crash("SyncID.ctor() passed an invalid SELLANO syncid " + ID);
            }

            _SyncID = ID;
        }

        /// <summary>
        /// Parts are joined as dbRef_groupRef:erocRef and then pass the same checks as any other
        /// ID.
        /// </summary>
        public SyncID(string dbRef, string groupRef, string erocRef) : this(string.Format("{0}_{1}:{2}", dbRef, groupRef, erocRef)) // ctor  
        {  }

        #region hashCode
             
        /// <summary>
        /// Case is checked here first for a more specific message; the constructor then repeats
        /// every check.
        /// </summary>
        public static implicit operator SyncID(string value)
        {
            if (value.ToUpper() != value)
            {
                StandardExceptionHandler.Crash("SyncID.ctor(" + value + ")  Invalid string passed into SyncID.  Should always be upper case.  Suspect corruption or invalid conversion");
            }
            SyncID Result = new SyncID(value);
            return Result;
        }

        /// <summary>
        /// A null SyncID throws NullReferenceException here, because value.ID is dereferenced.
        /// </summary>
        public static implicit operator string(SyncID value)
        {
            return value.ID; 
        }
        #endregion

        #region override system base members
        public override int GetHashCode()
        {
            // Hash follows the raw text, consistent with Equals comparing _SyncID.
            if (_SyncID == null) { return 0; }
            return _SyncID.GetHashCode();
        }

        public override bool Equals(object obj)
        {

            SyncID asSync = obj as SyncID;
            if (asSync == null)
            {
                // A string argument goes through the validating constructor, so a malformed string
                // reaches StandardExceptionHandler.Crash instead of comparing unequal.
                String asString = obj as String;
                if (asString != null)
                {
                    asSync = new SyncID(asString);
                }
            }

            if (asSync == null) { return false; } //can't be equal if doesn't using compatable object...>
            return asSync._SyncID == _SyncID;
        }

        public override string ToString()
        {
            return _SyncID;
        }

        public string ToFileName()
        {
            // "K2_D:DISTRICT" gives "K2_D_DISTRICT"; ':' is not allowed in Windows file names.
            return _SyncID.Replace(':', '_');
        }
        #endregion

                
        #region DataTypeRMS implementation
        
        private static readonly int MaxLength = 12;

        /// <summary>
        /// returns key as SQL text... needed for SQLStatement formatting
        /// </summary>
        public override string ToSQL()
        {
            // Single quotes are doubled and a trailing space is added, so the result can be
            // concatenated straight into a statement: O'B becomes 'O''B' plus a space. A null ID
            // gives '' plus a space.
            StringBuilder Builder = new StringBuilder("'");
            Builder.Append(_SyncID?.Replace("'", "''"));
            Builder.Append("'");
            Builder.Append(" ");

            return Builder.ToString();
        }

        public override object ToDataTypeValue()
        {
            return _SyncID;
        }
        #endregion

        #region properties

        /// <summary>
        /// Return Database identifier and EROC
        /// </summary>
        /// <example>
        /// WT2_E1
        /// </example>
        public string DB_EROC            
        {
            get { return  SyncDB + "_" + EROC; }
        }

        /// <summary>
        /// Returns the database and eroc seperated by a : 
        /// this is the datastore folder name 
        /// </summary>
        /// <example>WT2:E1</example>
        public string DatabaseEroc
        {
            get { return SyncDB + ":" + EROC; }
        }

        /// <summary>
        /// Returns the text used to identify a district in the application.
        /// WT2 returns WT2, WT1 returns WT1, but E7 returns E7:L2
        /// </summary>
        public string DistrictCodeDisplayText
        {
            get
            {
                // Equal when EROC fell through to the database code, so the code shows alone;
                // mapped databases show SyncDB:EROC.
                if (SyncDB == EROC)
                    {
                        return EROC;
                    }

                    return SyncDB + ":" + EROC;
            }

        }

        /// <summary>
        /// returns E1_J7 for example for FileStorage usage..
        /// </summary>
        public string DatabaseErocFolder
        {
            get { return DB_EROC; }
        }
        
        public string ID
        {
            get { return _SyncID; }
        }
        
        /// <summary>
        /// Identifies the EROC for our procesing.. mostly E1 with some C1 place holders for potential local processing
        /// </summary>
        public string EROC
        {
            get
            {
                // Four divisions map to a different EROC; every other database code is its own
                // EROC.
                if (SyncDB == RMSDivisions.WT1.SyncID.SyncDB) { return "J1"; }
                if (SyncDB == RMSDivisions.WT2.SyncID.SyncDB) { return "E1"; }
                if (SyncDB == RMSDivisions.X4.SyncID.SyncDB) { return "E1"; }
                if (SyncDB.Equals(RMSDivisions.V2.SyncID.SyncDB)) { return "G4"; }
                
                return SyncDB;
            }
        }

        public string SyncDB
        {
            get
            {
                if ((_SyncID == null) || (MaxLength < 6)) { throw new Exception("SyncID.SyncDB property is unable to return a valid DB code without being properly initialized:" + _SyncID); }
                // Always the first two characters, so a database code can never be longer than
                // two.
                return _SyncID.Substring(0, 2);
            }
        }

        public bool IsProduction
        {
            // WT1's database code is excluded, whatever its site.
            get { return ((ProcessingSite == "WPC01" || ProcessingSite == "CPC01") && SyncDB != RMSDivisions.WT1.SyncID.SyncDB); } 
        }

        public string ProcessingSite
        {
            get
            {
                // Keyed on the two-character database code. Any code not listed yields "NONE",
                // which makes RootSegmentPath throw, so a new district needs a case here.
                switch (SyncDB)
                {
                    case "G4": //Norfolk
                    case "J4": //Mobile
                    case "L4": //New York
                    case "L1": //Philadelphia
                    case "L2": //Baltimore
                    case "L3":      //Both Merged??
                    case "T2":      //Huntington
                    case "E1":      //WT2
                    case "J1":      //WT1
                    case "J2":
                    case "J3":
                    case "WH":      // Wildhorse
                    case "H1":      //SPK Chennel Islands Harbor
                    case "H2":      //SPK Los Angeles District
                    case "H3":      //SPK Humboldt Bay
                    case "H4":      //SPK LA Harbors
                    case "H5":      //SPK Morro Bay
                    case "H6":      //SPK Sanfran District
                    case "H7":      //SPK Oakland Harbor
                    case "G2":      //SAW Charleston
                    case "G3":      //SAW Carolina
                    case "G5":
                    case "G6":      //SAW Savannah
                    case "T1":      //HUN
                    case "E3":      //NAE Concord
                    case "E4":      //NAE Essex
                    case "E5":      //NAE Middlesex
                    case "E6":      //NAE Buffalo
                        return "WPC01";  //wildwest
                    case "B1":      //Jacksonville
                    case "B2":      //Savannah
                    case "B3":      //Wilmington
                    case "E7":      //Merged Old System
                    case "K2":      //Vicksburg
                    case "K3":      //New Orleans
                    case "K6":      //Little Rock
                    case "K8":      //Fort Worth
                    case "M2":      //Detroit
                    case "M4":      //Pittsburgh
                    case "M5":      //Rock Island
                    case "N0":      //The Colonel
                    case "N2":      //Seattle
                    case "N3":      //Seattle B
                    case "K7":      //Tualatin
                    case "K5":      //Tulsa
                    case "B5":      //Nashville
                    case "B6":      //Louisville
                    case "M3":      //St Paul
                    case "A0":      //Omaha
                    case "P0":      //Sacramento
                    case "B4":      //Mobile
                        return "CPC01";    //midwest
                    default:
                        return "NONE";
                }
            }
        }


        public string RootSegmentPath
        {
            get
            {
                // Any site without a case, including "NONE", throws instead of falling back to a
                // default path.
                switch (this.ProcessingSite)
                {
                    case "WPC01":
                        return @"\\fileserver-west.example\RMS_PF\RMS3_DATA";
                    case "CPC01":
                        return @"\\fileserver-central.example\RMS_PF\RMS3_DATA";
                    case "LOCAL":
                        return @"C:\RMS_PF\RMS3_DATA";
                    case "RDE":
                        return @"D:\RMS_PF\RMS3_DATA";
                    default: throw new Exception ("Unknown processing site for root segment on SyncID " + this.ToString());
                }
            }     
        }

        public string ShortSyncID      // id without db code for x4 and other system based documents
        {
            get
            { 
                // Drops the database code and '_': "K2_D:DISTRICT" gives "D:DISTRICT".
                string Result = _SyncID.Substring(3);
                return Result;
            }
        }
                
        public string SyncGroupName
        {
            get
            { return this.SyncGroup.SyncGroupName; }
        }
        
        public SyncGroup SyncGroup
        {
            // A new SyncGroup is built from the single group character on every access.
            get { return new SyncGroup(this.SyncGroupCode); }
        }

        public string SyncGroupCode
        {
            get
            {
                return _SyncID.Substring(3, 1);
            }
        }

        public string SyncRef
        {
            get
            {
                if (this.SyncGroup == SyncGroup.SYSTEM)
                {
                    return "S0";    //there is no System for system based syncid's
                }
                // Otherwise the text after ':', e.g. "DISTRICT" for "K2_D:DISTRICT".
                return _SyncID.Substring(5);
            }
        }
        #endregion

        /// <summary>
        /// returns type of DataRMS
        /// </summary>
        public override DataTypeRMS DataType { get { return DataTypeRMS.STRING; } }

        /// <summary>
        /// Returns the DistrictSyncID based off of the DBCode that is supplied on this instance.
        /// </summary>
        public SyncID DistrictSyncID
        {
            // The suffix is exactly what the constructor requires for group D.
            get { return new SyncID(this.SyncDB + "_D:DISTRICT"); }
        }

        /// <summary>
        /// Returns the SystemSyncID based off of the DBCode that is supplied on this instance.
        /// </summary>
        public SyncID SystemSyncID
        {
            // The suffix is exactly what the constructor requires for group S.
            get { return new SyncID(this.SyncDB + "_S:SYSTEM"); }
        }
    }
}
