/*
 * Concrete field descriptors, one class per kind of data. Most classes follow one pattern: one
 * constructor takes a BasicFieldDef and gets the data type from it, and another fixes the
 * DataTypeRMS itself. Both then tag the instance with the class's own UIInfoType value.
 * UIInfoCustomProperty, UIInfoBlob and UIInfoSyncVersion set no tag, so they keep the default
 * uiInfoType. UIInfoGRef and UIInfoDateRange add state for references and for two-property ranges,
 * and UIInfoString can be built from an existing UIInfoMemo.
 */
using SOLRITRA.SimpleLib;
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// Derives from UIInfo directly rather than UIPropertyInfo, so it has no parent, property name
    /// or data type. It is named "Undefined" and titled from that name.
    /// </summary>
    public class UIInfoRevisionHistory : UIInfo
    {
        public UIInfoRevisionHistory() : base("Undefined")
        {
            uiInfoType = UIInfoType.UIInfoRevisionHistory;
        }

    }

    /// <summary>
    /// Adds nothing to UIPropertyInfo and sets no uiInfoType tag; it only exposes the two base
    /// constructors.
    /// </summary>
    public class UIInfoCustomProperty : UIPropertyInfo
    {
        public UIInfoCustomProperty(UIMetaData parent, PropertyName pn, BasicFieldDef bfd) : base(parent, pn, bfd)
        {
        }

        public UIInfoCustomProperty(UIMetaData parent, PropertyName pn, DataTypeRMS datatype) : base(parent, pn, datatype)
        {
        }
    }

    public class UIInfoBool : UIPropertyInfo
    {
        public UIInfoBool(UIMetaData parent, PropertyName pn, BasicFieldDef bfd) : base(parent, pn, bfd)
        {
            uiInfoType = UIInfoType.UIInfoBool;
        }

        public UIInfoBool(UIMetaData parent, PropertyName pn) : base(parent, pn, DataTypeRMS.Bool)
        {
            uiInfoType = UIInfoType.UIInfoBool;
        }
    }

    /// <summary>
    /// Neither constructor sets a uiInfoType tag.
    /// </summary>
    public class UIInfoBlob : UIPropertyInfo
    {
        public UIInfoBlob(UIMetaData parent, PropertyName pn, BasicFieldDef bfd) : base(parent, pn, bfd)
        { }

        public UIInfoBlob(UIMetaData parent, PropertyName pn) : base(parent, pn, DataTypeRMS.Blob)
        { }
    }
    public class UIInfoDate : UIPropertyInfo
    {
        public UIInfoDate(UIMetaData parent, PropertyName pn, BasicFieldDef bfd) : base(parent, pn, bfd)
        {
            uiInfoType = UIInfoType.UIInfoDate;
        }

        public UIInfoDate(UIMetaData parent, PropertyName pn) : base(parent, pn, DataTypeRMS.Date)
        {
            uiInfoType = UIInfoType.UIInfoDate;
        }
    }

    public class UIInfoDateRange : UIPropertyInfo
    {
        /// <summary>
        /// Only fromProperty reaches the base as the property name, so Name, Title and PropertyPath
        /// come from it; thruProperty is kept only in this class. The Date data type passed to the
        /// base also applies the base's default date format.
        /// </summary>
        public UIInfoDateRange(UIMetaData parent, PropertyName fromProperty, PropertyName thruProperty) : base(parent, fromProperty, DataTypeRMS.Date)
        {
            uiInfoType = UIInfoType.UIInfoDateRange;
            this.fromProperty = fromProperty;
            this.thruProperty = thruProperty;
        }
        PropertyName fromProperty;
        PropertyName thruProperty;

        /// <summary>
        /// Both properties return the stored PropertyName converted to string.
        /// </summary>
        public string FromProperty { get => fromProperty; }

        public string ThruProperty { get => thruProperty; }
    }
    public class UIInfoDateTime : UIPropertyInfo
    {
        public UIInfoDateTime(UIMetaData parent, PropertyName pn, BasicFieldDef bfd) : base(parent, pn, bfd)
        {
            uiInfoType = UIInfoType.UIInfoDateTime;
        }

        public UIInfoDateTime(UIMetaData parent, PropertyName pn) : base(parent, pn, DataTypeRMS.DateTime)
        {
            uiInfoType = UIInfoType.UIInfoDateTime;
        }
    }

    /// <summary>
    /// Uses the DateTime data type, so only the uiInfoType tag distinguishes it from
    /// UIInfoDateTime.
    /// </summary>
    public class UIInfoTimeStamp : UIPropertyInfo
    {
        public UIInfoTimeStamp(UIMetaData parent, PropertyName pn, BasicFieldDef bfd) : base(parent, pn, bfd)
        {
            uiInfoType = UIInfoType.UIInfoTimeStamp;
        }

        public UIInfoTimeStamp(UIMetaData parent, PropertyName pn) : base(parent, pn, DataTypeRMS.DateTime)
        {
            uiInfoType = UIInfoType.UIInfoTimeStamp;
        }
    }

    public class UIInfoTimeSpan : UIPropertyInfo
    {
        public UIInfoTimeSpan(UIMetaData parent, PropertyName pn, BasicFieldDef bfd) : base(parent, pn, bfd)
        {
            uiInfoType = UIInfoType.UIInfoTimeSpan;
        }
        public UIInfoTimeSpan(UIMetaData parent, PropertyName pn) : base(parent, pn, DataTypeRMS.TimeSpan)
        {
            uiInfoType = UIInfoType.UIInfoTimeSpan;
        }
    }

    public class UIDoubleInfo : UIPropertyInfo
    {
        public UIDoubleInfo(UIMetaData parent, PropertyName pn, BasicFieldDef bfd) : base(parent, pn, bfd)
        {
            uiInfoType = UIInfoType.UIDoubleInfo;
        }

        /// <summary>
        /// Only this constructor presets MaxLength to 18. The BasicFieldDef constructor leaves
        /// MaxLength at 0 unless it is set later.
        /// </summary>
        public UIDoubleInfo(UIMetaData parent, PropertyName pn) : base(parent, pn, DataTypeRMS.Double)
        {
            uiInfoType = UIInfoType.UIDoubleInfo;
            MaxLength = 18;
        }
    }

    public class UIInfoDecimal : UIPropertyInfo
    {
        public UIInfoDecimal(UIMetaData parent, PropertyName pn, BasicFieldDef bfd) : base(parent, pn, bfd)
        {
            uiInfoType = UIInfoType.UIInfoDecimal;
        }

        /// <summary>
        /// Passes the DECIMAL data type and a MaxLength of 18.
        /// </summary>
        public UIInfoDecimal(UIMetaData parent, PropertyName pn) : base(parent, pn, DataTypeRMS.DECIMAL)
        {
            uiInfoType = UIInfoType.UIInfoDecimal;
            MaxLength = 18;
        }
        public bool AllowOnlyDigits { get; set; }

    }

    public class UIInfoGuid : UIPropertyInfo
    {
        public UIInfoGuid(UIMetaData parent, PropertyName pn, BasicFieldDef bfd) : base(parent, pn, bfd)
        {
            uiInfoType = UIInfoType.UIInfoGuid;
        }

        public UIInfoGuid(UIMetaData parent, PropertyName pn) : base(parent, pn, DataTypeRMS.Guid)
        {
            uiInfoType = UIInfoType.UIInfoGuid;
        }
    }
    public class UIInfoGRef : UIPropertyInfo

    {
        /// <summary>
        /// Null until Sort is called; SortCollection returns it as-is.
        /// </summary>
        List<UIPropertyInfo> sortBy;

        /// <summary>
        /// Public callback fields with no logic here; they stay null unless assigned.
        /// </summary>
        public Action<object> OnOkClickAction;
        public Action OnCancelClickAction;

        public Action<object> CustomDelegate { get; set; }
        public string XREFName { get; }
        public List<UIPropertyInfo> SortCollection
        {
            get
            {
                return this.sortBy;
            }
        }

        /// <summary>
        /// Replaces any earlier sort list with a new list of the given properties in argument
        /// order. A call with no arguments leaves an empty list, not null.
        /// </summary>
        public void Sort(params UIPropertyInfo[] uiInfos)
        {
            this.sortBy = new List<UIPropertyInfo>(uiInfos);
        }

        public string ReferencingPropertyName { get; }

        public string ReferencedPropertyName { get; }

        public string ReferencingTableName { get; set; }
        public string ReferencedTableName { get; set; }

        /// <summary>
        /// Shares storage with the public allowClearing field, which defaults to true, so writing
        /// through either one changes both.
        /// </summary>
        public bool AllowClearing { get => allowClearing; set => allowClearing = value; }

        public bool allowClearing = true;

        /// <summary>
        /// Stores the typed predicate in the untyped Filter slot. Whoever reads Filter must cast it
        /// back to Func&lt;T, bool&gt; with the same T, or the cast fails.
        /// </summary>
        public void SetFilter<T>(Func<T, bool> filterFunction)
        {
            _Filter = (Func<T, bool>)filterFunction;
        }

        object _Filter;
        public object Filter
        {
            get { return _Filter; }
            set { _Filter = value; }
        }

        // This is for when you want to define only one UIMetaData and use it both for the uiInfo.Parent
        //  as well as LookupMetaData
        public UIMetaData LookupMetaData
        {
            get { return _LookupMetaData; }
            set { _LookupMetaData = value; }
        }

        UIMetaData _LookupMetaData;

        public string ReferencedObjectPath { get; set; }

        /// <summary>
        /// The property name is xrefName plus "_guid" and the data type is Guid, so xrefName
        /// "Owner" gives "Owner_guid". Both table names lose a trailing "_cdo": "PERSON_cdo"
        /// becomes "PERSON", while "PERSON" is kept. uiMetaData and both type names must be
        /// non-null, because EndsWith and ObjectTitle are called on them. Only this constructor
        /// sets XREFName.
        /// </summary>
        public UIInfoGRef(UIMetaData uiMetaData, string referencingTypeName, string referencingPropertyName, string referencedTypeName, string referencedPropertyName, string xrefName)
            : base(uiMetaData, xrefName + "_guid", DataTypeRMS.Guid)
        {
            this.XREFName = xrefName;
            this.ReferencingPropertyName = referencingPropertyName;
            this.ReferencedPropertyName = referencedPropertyName;
            this.ReferencingTableName = referencingTypeName;
            this.ReferencedTableName = referencedTypeName;
            if (ReferencingTableName.EndsWith("_cdo"))
                ReferencingTableName = ReferencingTableName.Substring(0, ReferencingTableName.Length - 4);
            if (ReferencedTableName.EndsWith("_cdo"))
                ReferencedTableName = ReferencedTableName.Substring(0, ReferencedTableName.Length - 4);

            UIMetaData uitMetaDataParent = (UIMetaData)uiMetaData;

            // The parent's object title replaces the title derived from the property name.
            this.Title = uitMetaDataParent.ObjectTitle;

            uiInfoType = UIInfoType.UIInfoGRef;
        }

        public UIInfoGRef(UIMetaData parent, PropertyName pn, BasicFieldDef bfd) : base(parent, pn, bfd)

        {
            uiInfoType = UIInfoType.UIInfoGRef;
        }

        /// <summary>
        /// The parent and the referencing and referenced names come from two existing descriptors.
        /// The referenced table name is read from the referenced property's BasicFieldDef, which
        /// must be non-null, and is not stripped of "_cdo". ReferencingTableName and XREFName stay
        /// null.
        /// </summary>
        public UIInfoGRef(UIPropertyInfo targetProperty, UIPropertyInfo referencedProperty, PropertyName pn)
            : base(targetProperty.Parent, pn, DataTypeRMS.Guid)
        {
            this.ReferencingPropertyName = targetProperty.Name;
            this.ReferencedPropertyName = referencedProperty.Name;
            this.ReferencedTableName = referencedProperty.BasicFieldDef.TableName;
            uiInfoType = UIInfoType.UIInfoGRef;
        }
    }

    public class UIInfoInt : UIPropertyInfo
    {
        public UIInfoInt(UIMetaData parent, PropertyName pn, BasicFieldDef bfd) : base(parent, pn, bfd)
        {
            uiInfoType = UIInfoType.UIInfoInt;
        }

        public UIInfoInt(UIMetaData parent, PropertyName pn) : base(parent, pn, DataTypeRMS.Int)
        {
            uiInfoType = UIInfoType.UIInfoInt;
        }
        public bool AllowOnlyDigits { get; set; }
    }

    public class UIInfoLong : UIPropertyInfo
    {
        public UIInfoLong(UIMetaData parent, PropertyName pn, BasicFieldDef bfd) : base(parent, pn, bfd)
        {
            uiInfoType = UIInfoType.UIInfoLong;
        }

        public UIInfoLong(UIMetaData parent, PropertyName pn) : base(parent, pn, DataTypeRMS.Long)
        {
            uiInfoType = UIInfoType.UIInfoLong;
        }
    }

    /// <summary>
    /// Neither constructor sets a uiInfoType tag.
    /// </summary>
    public class UIInfoSyncVersion : UIPropertyInfo
    {
        public UIInfoSyncVersion(UIMetaData parent, PropertyName pn, BasicFieldDef bfd) : base(parent, pn, bfd)
        {
        }
        public UIInfoSyncVersion(UIMetaData parent, PropertyName pn) : base(parent, pn, DataTypeRMS.SyncVersion)
        {
        }
    }

    public class UIInfoMemo : UIPropertyInfo
    {
        public string MemoLookupButtonText { get; set; }

        // Held as a Delegate so that this class loads where WPF cannot (Mono); the property is the same.
        Delegate _memoLookupAction;
        public Action<TextBox> MemoLookupAction
        {
            get { return (Action<TextBox>)_memoLookupAction; }
            set { _memoLookupAction = value; }
        }

        public CustomMemoButton CustomMemoButton { get; set; }

        public string StandardTextType
        {
            get { return _StandardTextType; }
            set { _StandardTextType = value; }
        }

        /// <summary>
        /// Returns the definition only when the BasicFieldDef constructor was used, and null
        /// otherwise; when set, it is the same object as the inherited BasicFieldDef.
        /// </summary>
        public BasicFieldDef bfd { get => this._bfd; }

        /// <summary>
        /// StandardTextType starts as an empty string rather than null.
        /// </summary>
        string _StandardTextType = "";

        BasicFieldDef _bfd;

        public UIInfoMemo(UIMetaData parent, PropertyName pn, BasicFieldDef bfd) : base(parent, pn, bfd)
        {
            uiInfoType = UIInfoType.UIInfoMemo;
            _bfd = bfd;
        }

        public UIInfoMemo(UIMetaData parent, PropertyName pn) : base(parent, pn, DataTypeRMS.Memo)
        {
            uiInfoType = UIInfoType.UIInfoMemo;
        }
    }

    public class UIInfoGlyph : UIPropertyInfo
    {
        public UIInfoGlyph(UIMetaData parent, PropertyName pn, BasicFieldDef bfd) : base(parent, pn, bfd)
        {
            uiInfoType = UIInfoType.UIInfoGlyph;
        }

        /// <summary>
        /// Uses the Int data type, so only the tag separates it from UIInfoInt.
        /// </summary>
        public UIInfoGlyph(UIMetaData parent, PropertyName pn) : base(parent, pn, DataTypeRMS.Int)
        {
            uiInfoType = UIInfoType.UIInfoGlyph;
        }
    }

    public class UIInfoString : UIPropertyInfo
    {
        public UIInfoString(UIMetaData parent, PropertyName pn, BasicFieldDef bfd) : base(parent, pn, bfd)
        {
            uiInfoType = UIInfoType.UIInfoString;
        }

        public UIInfoString(UIMetaData parent, PropertyName pn) : base(parent, pn, DataTypeRMS.String)
        {
            uiInfoType = UIInfoType.UIInfoString;
        }

        /// <summary>
        /// Copies the parent, property name, MaxLength and the memo's effective Title, meaning its
        /// explicit title or the one derived from its property name, so the new field shows the
        /// same label. The data type is always String, and no BasicFieldDef is carried over.
        /// </summary>
        public UIInfoString(UIInfoMemo uiInfoMemo) : base(uiInfoMemo.Parent, uiInfoMemo.Name, DataTypeRMS.String)
        {
            uiInfoType = UIInfoType.UIInfoString;
            MaxLength = uiInfoMemo.MaxLength;
            Title = uiInfoMemo.Title;
        }
    }

    public class UIInfoEmail : UIPropertyInfo
    {
        public UIInfoEmail(UIMetaData parent, PropertyName pn, BasicFieldDef bfd): base(parent, pn, bfd)
        {
            uiInfoType = UIInfoType.UIInfoEmail;
        }

        /// <summary>
        /// Uses the String data type, so only the tag marks it as an email field.
        /// </summary>
        public UIInfoEmail(UIMetaData parent, PropertyName pn) : base(parent, pn, DataTypeRMS.String)
        {
            uiInfoType = UIInfoType.UIInfoEmail;
        }
    }
}
