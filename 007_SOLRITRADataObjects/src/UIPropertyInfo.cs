/*
 * Descriptor for a form field bound to a named property of a parent UIMetaData. Both constructors
 * end in the one taking a DataTypeRMS, which stores the parent, property name and type, derives a
 * fallback title, copies the parent's DataSource and presets a date format. The BasicFieldDef
 * constructor adds the definition and its government-only flag. From these the class derives a
 * table-qualified field name, whether the field is required, and lookup information built lazily
 * from the data dictionary. ApplyAttributes uses reflection metadata to overwrite title, length,
 * format and required state, and BindToParent connects UISource once.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using SOLRITRA.SimpleLib;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace SOLRITRA.DataObjects
{
    public abstract class UIPropertyInfo : UIInfo
    {
        /// <summary>
        /// One static reference to the shared DO_Singleton instance, common to every descriptor.
        /// </summary>
        public static DO_Singleton DO = DO_Singleton.Instance;

        UIMetaData _Parent;

        PropertyName _PropertyName;

        FormatCode _FormatCode;

        int _MaxLength;

        bool _IsKeyField;

        DataTypeRMS _dataType;

        bool _IsRequired;

        protected FieldID myFieldID;

        readonly BasicFieldDef _basicFieldDef;

        bool boundToParent;

        public double RequestedControlHeight;
        public double RequestedControlWidth;
        public double AbsoluteControlWidth;

        // Held as an int so that this class loads where WPF cannot (Mono); the property is the same.
        int _updateSourceTriggerOverride;
        public System.Windows.Data.UpdateSourceTrigger UpdateSourceTriggerOverride
        {
            get { return (System.Windows.Data.UpdateSourceTrigger)_updateSourceTriggerOverride; }
            set { _updateSourceTriggerOverride = (int)value; }
        }

        /// <summary>
        /// The data type is read from bfd before the body runs, so a null bfd throws. The
        /// government-only flag is copied once, and later changes to bfd are not reflected.
        /// </summary>
        public UIPropertyInfo(UIMetaData parent, PropertyName pn, BasicFieldDef bfd) : this(parent, pn, bfd.DataType)
        {
            _basicFieldDef = bfd;
            _IsGovtOnly = bfd.IsGovtOnly;
        }
        public bool ShowAsLabel { get; set; }

        public UIMetaData Parent { get => _Parent; }

        /// <summary>
        /// Defaults to true. ApplyAttributes(PropertyInfo) clears it when the property has no
        /// public setter; the FieldInfo overload can only set it to true.
        /// </summary>
        bool _HasSetter = true;
        public bool HasSetter
        {
            get { return _HasSetter; }
            set
            {
                _HasSetter = value;
            }
        }

        Type _PropertyType;

        public bool IsRequired
        {
            // True if IsRequired was set explicitly or the field definition is not nullable, so
            // setting false cannot override a non-nullable definition.
            get { return _IsRequired || _basicFieldDef != null && !_basicFieldDef.IsNullable; }
            set { _IsRequired = value; }
        }

        string titleFromPropertyName = "";
        void setTitleFromPropertyName()
        {
            string pn = _PropertyName;
            titleFromPropertyName = Simple.PropertyNameToTitle(pn);
        }

        public BasicFieldDef BasicFieldDef { get => _basicFieldDef; }

        /// <summary>
        /// The fallback title is computed once here from pn, and the Title override reads only this
        /// value. Later changes through Name or PropertyPath do not refresh it.
        /// </summary>
        public UIPropertyInfo(UIMetaData parent, PropertyName pn, DataTypeRMS dt) : base(pn)
        {
            _Parent = parent;
            _PropertyName = pn;
            setTitleFromPropertyName();
            _dataType = dt;

            LabelPosition = UILabelPosition.Left;

            FieldSuffix = "";

            // DataSource is copied from the parent only at construction; later changes on the
            // parent are not picked up here.
            if (parent != null)
                DataSource = parent.DataSource;

            // Only Date fields get a default format; setting FormatCode to Numeric afterwards
            // replaces it.
            if (dt == DataTypeRMS.Date)
                DataFormat = "{0:MM/dd/yyyy}";
        }

        public string TableFieldName
        {
            get
            {
                // Prefers the definition's table name, so TableName "PERSON" with Name "Age" gives
                // "PERSON.Age". Otherwise it uses the parent's managed type name, and it returns
                // null when neither is available.
                if (Name == null) return null;
                if (this.BasicFieldDef != null && this.BasicFieldDef.TableName != null)
                    return this.BasicFieldDef.TableName + "." + Name;

                if (Parent == null || Parent.ManagedType == null) return null;
                return Parent.ManagedType.Name + "." + Name;
            }
        }

        /// <summary>
        /// Runs once, guarded by boundToParent. With a parent, a WPF binding on the path
        /// "UISource.Source" makes this UISource.Source follow the parent's. Without a parent, the
        /// current DataSource is copied once. The flag is set in both cases, so later calls change
        /// nothing.
        /// </summary>
        public void BindToParent()
        {
            if (boundToParent) return;

            if (_Parent != null)
            {
                System.Windows.Data.Binding b = new System.Windows.Data.Binding("UISource.Source");
                b.Source = _Parent;
                System.Windows.Data.BindingOperations.SetBinding(UISource, UISource.SourceProperty, b);
            }
            else
            {
                UISource.Source = DataSource;
            }

            boundToParent = true;
        }

        public FormatCode FormatCode
        {
            get { return _FormatCode; }
            // Numeric sets "{0:#,0}", which shows 1234567 as "1,234,567". Other codes leave
            // DataFormat unchanged.
            set
            {
                _FormatCode = value;
                if (_FormatCode == FormatCode.Numeric)
                    DataFormat = "{0:#,0}";
            }
        }

        public UIEditScope EditScope { get; set; }

        public UILabelPosition LabelPosition { get; set; }

        public int MaxLength
        {
            get { return _MaxLength; }
            set { _MaxLength = value; }
        }

        public bool IsKeyField
        {
            get { return _IsKeyField; }
            set { _IsKeyField = value; }
        }

        public DataTypeRMS DataType { get => _dataType; }

        public Type PropertyType
        {
            get { return _PropertyType; }
            set { _PropertyType = value; }
        }

        /// <summary>
        /// PropertyPath reads and writes _PropertyName independently of Name.
        /// </summary>
        public string PropertyPath
        {
            get { return _PropertyName; }
            set { _PropertyName = value; }
        }

        public string FieldSuffix { get; set; }

        /// <summary>
        /// Overrides only the getter; the setter is still UIInfo's, which writes _Title and raises
        /// the notification.
        /// </summary>
        public override string Title
        {
            get { if (_Title == null) return titleFromPropertyName; return _Title; }
        }

        ILookupInfo lookupInfo;

        /// <summary>
        /// Built only when a field definition exists and the data dictionary has a reference for
        /// its field. A null result is not cached, so the lookup is repeated on every read. The
        /// right table "ADDRESS" gives CDOTypeName "ADDRESS_cdo". Assigning a value replaces the
        /// cached or generated one.
        /// </summary>
        public ILookupInfo LookupInfo
        {
            get
            {
                if (lookupInfo == null && _basicFieldDef != null)
                {
                    DBDictionaryRMS.DATA_REFERENCE dr = UIMetaDataUtil.GetDataReference(_basicFieldDef.DataField);
                    if (dr == null)
                        return null;

                    string rightTableName = UIMetaDataUtil.GetRightTableDataField(dr).tablename;
                    lookupInfo = new UILookupInfo() { CDOTypeName = rightTableName + "_cdo", AutoLookupBasicFieldDef = _basicFieldDef, SourceObjectInfo = UIMetaDataUtil.GetMetaDataFromTableName(rightTableName), ReferencedTableName = rightTableName };
                }
                return lookupInfo;
            }

            set
            {
                lookupInfo = value;
            }
        }

        public FieldID FieldID
        {
            get { return myFieldID; }
            set { myFieldID = value; }
        }

        public override string ToString()
        {
            // Throws if Name is null.
            return Name.ToString();
        }

        public void ApplyAttributes(FieldInfo fi)
        {
            // Public fields set HasSetter to true, and non-public fields leave it as it was.
            if (fi.IsPublic) HasSetter = true;
            PropertyType = fi.FieldType;
            object[] attributes = fi.GetCustomAttributes(true);
            ApplyAttributes(attributes);
        }

        public void ApplyAttributes(PropertyInfo pi)
        {
            if (pi.GetSetMethod() == null)
                this.HasSetter = false;
            PropertyType = pi.PropertyType;
            object[] attributes = pi.GetCustomAttributes(true);
            ApplyAttributes(attributes);
        }

        /// <summary>
        /// Attributes are applied in array order, so when two write the same value, such as
        /// uipiTitle and DisplayNameAttribute, the later one in the array wins. RequiredAttribute
        /// can only set IsRequired to true.
        /// </summary>
        protected void ApplyAttributes(object[] attributes)
        {
            foreach (object a in attributes)
            {
                if (a is uipiTitle a1)
                    Title = a1.Title;
                else if (a is uipiMaxLength a2)
                    MaxLength = a2.MaxLength;
                else if (a is uipiFormatCode a3)
                    FormatCode = a3.FormatCode;
                else if (a is uipiDataFormat a4)
                    DataFormat = a4.DataFormat;
                else if (a is MaxLengthAttribute a5)
                    MaxLength = a5.Length;
                else if (a is RequiredAttribute a6)
                    IsRequired = true;
                else if (a is DisplayNameAttribute a7)
                    Title = a7.DisplayName;
            }
        }

    }
}
