/*
 * Describes one field's schema: its name, data type, ID, maximum length, owning layout, and a set
 * of flags and metadata that other code reads. Most members are plain settable properties. The
 * constructor rejects an ID of zero. DefaultValue falls back to the data type's default when none
 * was set, IsGReference recognizes a Guid field by its name suffix, and ToString prints the layout
 * and field name. FieldName and FieldID are readonly, so they are fixed at construction.
 */
using SOLRITRA.SimpleLib;
using System.Text;
namespace SOLRITRA.DataObjects
{
    public class BasicFieldDef
    {
        public readonly FieldName FieldName;
        protected DataTypeRMS _DataType;
        /// <summary>
        /// MacroName, Label and Description start from an empty string rather than null.
        /// </summary>
        private LowerString _MacroName = "";
        public readonly FieldID FieldID;
        protected int _MaxLength;
        private DataLayout _DataLayout;
        protected bool _IsSync;
        /// <summary>
        /// A definition starts nullable, with IsRMS and IsQCS true; IsGovtOnly, IsSync and
        /// IsKeyField start false.
        /// </summary>
        protected bool _IsNullable = true;
        protected FieldKindRMS _FieldKind;
        protected FormatCode _FormatCode;
        protected object _DefaultValue;
        private string _Label = "";
        protected string _Description = "";
        protected bool _IsRMS = true;
        protected bool _IsQCS = true;
        protected bool _IsGovtOnly;
        protected IDFieldInfo _IDFieldInfo;
        protected ReferenceInfo _ReferenceInfo;
        public BasicFieldDef(FieldName fn, DataTypeRMS datatype, FieldID fieldid = null, int maxlength = 0)
        {
            // fieldid is converted to uintSOLRITRA for the null and zero tests. An omitted ID
            // passes, and only an explicit ID of zero throws.
            if ((uintSOLRITRA)fieldid != null && (uintSOLRITRA)fieldid == 0)
                throw new System.Exception("FieldID of Zero is not allowed");
            FieldName = fn;
            // DataType is set through the virtual property, so an override in a derived class runs
            // during construction.
            DataType = datatype;
            FieldID = fieldid;
            _MaxLength = maxlength;
        }
        public virtual DataTypeRMS DataType
        {
            get
            {
                return _DataType;
            }
            set
            {
                _DataType = value;
            }
        }
        public virtual int MaxLength
        {
            get
            {
                return _MaxLength;
            }
            set
            {
                _MaxLength = value;
            }
        }
        public string TableName
        {
            get;
            set;
        }
        public virtual FieldKindRMS FieldKind
        {
            get
            {
                return _FieldKind;
            }
            set
            {
                _FieldKind = value;
            }
        }
        public virtual FormatCode FormatCode
        {
            get
            {
                return _FormatCode;
            }
            set
            {
                _FormatCode = value;
            }
        }
        public virtual object DefaultValue
        {
            get
            {
                // An explicitly set default wins. Setting it back to null restores the data type's
                // default, so null itself cannot be stored as a default.
                if (_DefaultValue != null)
                    return _DefaultValue;
                return _DataType.GetDefaultValue();
            }
            set
            {
                _DefaultValue = value;
            }
        }
        public virtual DataLayout Layout
        {
            get
            {
                return _DataLayout;
            }
            set
            {
                _DataLayout = value;
            }
        }
        public virtual LowerString MacroName
        {
            get
            {
                return _MacroName;
            }
            set
            {
                _MacroName = value;
            }
        }
        public virtual bool IsNullable
        {
            get
            {
                return _IsNullable;
            }
            set
            {
                _IsNullable = value;
            }
        }
        public virtual string Label
        {
            get
            {
                return _Label;
            }
            set
            {
                _Label = value;
            }
        }
        public virtual string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
        public virtual bool IsSync
        {
            get
            {
                return _IsSync;
            }
            set
            {
                _IsSync = value;
            }
        }
        public virtual bool IsKeyField
        {
            get;
            set;
        }
        public virtual bool IsRMS
        {
            get
            {
                return _IsRMS;
            }
            set
            {
                _IsRMS = value;
            }
        }
        public virtual bool IsQCS
        {
            get
            {
                return _IsQCS;
            }
            set
            {
                _IsQCS = value;
            }
        }
        public virtual bool IsGovtOnly
        {
            get
            {
                return _IsGovtOnly;
            }
            set
            {
                _IsGovtOnly = value;
            }
        }
        public virtual bool IsGReference
        {
            get
            {
                // True only for a Guid field whose name ends in "_gref". The suffix test is
                // case-sensitive: "owner_gref" of type Guid gives true, while the same name of
                // type Blob, or "owner_GREF", gives false.
                return DataType == DataTypeRMS.Guid && FieldName.ToString().EndsWith("_gref");
            }
        }
        public DBDictionaryRMS.DATA_FIELD DataField
        {
            get;
            set;
        }
        public UIMetaData UIMetaData
        {
            get;
            set;
        }
        public override string ToString()
        {
            // Produces "bfd:" followed by the layout's ObjectName, a dot and the field name,
            // printing "null" for a missing part; for example, "bfd:null.rec_guid" before the
            // field has a layout.
            StringBuilder sbWork = new StringBuilder("bfd:");
            if (_DataLayout == null)
                sbWork.Append("null");
            else
                sbWork.Append((string)_DataLayout.ObjectName);
            sbWork.Append(".");
            if (FieldName == null)
                sbWork.Append("null");
            else
                sbWork.Append((string)FieldName);
            return sbWork.ToString();
        }
    }
}
