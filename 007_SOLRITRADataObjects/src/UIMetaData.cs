/*
 * Builds and caches the UI descriptors (UIPropertyInfo subclasses) for one kind of data object,
 * keyed by property name in _propertyInfos. Many public members first call EnsurePropertiesLoaded,
 * which fills the dictionary once. It reads the DataDictionary rows for the table named after the
 * class, then the public properties of ManagedType found by reflection, then runs the two virtual
 * hooks. Typed getters such as GetUIInfoString default to the caller's member name and resolve it
 * through GetUIPI, which creates missing entries from the data dictionary or as a UIInfoString
 * placeholder; a getter throws when the entry has another type. GetXRef keeps its UIInfoGRef
 * objects in a second dictionary so repeated calls return the same instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows;

using SOLRITRA.SimpleLib;
using DBDictionaryRMS;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// The runtime class name fixes which table is read (see GetObjectTableName), and public
    /// properties of this class whose names match ManagedType's properties receive the descriptors
    /// created during reflection loading.
    /// </summary>
    public class UIMetaData : IMetaData
    {
        /// <summary>
        /// Starts as METADATA and changes only when DataContext is set to one of the three
        /// recognised object types.
        /// </summary>
        protected BindingType _bindingType;
        /// <summary>
        /// Keys are property names. Every registration path except GetXRef and the GetUIPI fallback
        /// uses Dictionary.Add, so registering the same name twice through those paths throws.
        /// </summary>
        protected Dictionary<string, UIPropertyInfo> _propertyInfos = new Dictionary<string, UIPropertyInfo>();
        /// <summary>
        /// Replaced with a new list, not appended to, by LoadTableDefinedProperties from
        /// CUSTOM_DATA.SelectionProperties.
        /// </summary>
        protected List<UIPropertyInfo> _selectionProperties = new List<UIPropertyInfo>();
        /// <summary>
        /// Nothing in this class adds to this list; it is only exposed through
        /// LookupTileProperties.
        /// </summary>
        protected List<UIPropertyInfo> _lookupTileProperties = new List<UIPropertyInfo>();
        /// <summary>
        /// Replaced with a new list by LoadTableDefinedProperties from CUSTOM_DATA.TitleProperties.
        /// </summary>
        protected List<UIPropertyInfo> _titleProperties = new List<UIPropertyInfo>();

        /// <summary>
        /// Dictionary used in GetXRef. This stores UIInfoGRef instance references as object so that 
        /// you do not create new instances of the UIInfoGRef each time GetXRef is called. That would
        /// force us to reset the Title each time (expensive and bad practice).  This also prevents us
        /// from adding the Xref name multiple times to the PropertyInfos dictionary.
        /// </summary>
        private Dictionary<string, object> _xRefDictionary = null;
        /// <summary>
        /// Created lazily by the UISource getter.
        /// </summary>
        private UISource _uiSource = null;
        /// <summary>
        /// Set to true only after LoadAllProperties has returned.
        /// </summary>
        protected bool _loaded;
        /// <summary>
        /// Backing field for DataContext; assigning it directly skips the binding-type update done
        /// in the setter.
        /// </summary>
        protected object _dataContext = null;


        /// <summary>
        /// Loading is deferred; only the binding type is set here.
        /// </summary>
        public UIMetaData()
        {
            _bindingType = BindingType.METADATA;
        }

        /// <summary>
        /// This is set ONLY IF IEditGrid did NOT have a Source passed in.  In this case, when
        /// the UI is where the "metadata" originates, this contains a collection of this metadata
        /// type.  Example: You are in the Branch Editor UI, click the Company lookup.  
        /// DataSource contains a BoundEnumerable of the Company MetaData object.
        /// </summary>
        public object DataSource { get; set; }

        public UISource UISource
        {
            get
            {
                // The source is built from DataSource as it stands on first access; a later change
                // to DataSource is not copied into an existing UISource.
                if (_uiSource == null)
                { 
                    _uiSource = new UISource();
                    _uiSource.Source = DataSource;
                    // The handler is attached once, because this block runs only while _uiSource
                    // is null; later Source changes rerun SetFormats.
                    _uiSource.PropertyChanged += OnUISourcePropertyChanged;

                    // SetFormats forces the one-time property load before the new source is
                    // returned.
                    SetFormats();
                }
                return _uiSource;
            }
        }

        /// <summary>
        /// Registers with Dictionary.Add without triggering the lazy load. Once this has run, the
        /// dictionary is non-empty, so the Count == 0 load check in GetUIPI and
        /// ContainsPropertyInfo no longer starts loading.
        /// </summary>
        public UIInfoBool CreateUIInfoBool(string name, string title)
        {
            UIInfoBool uiInfo = new UIInfoBool(this, name);
            uiInfo.Title = title;
            _propertyInfos.Add(name, uiInfo);
            return uiInfo;
        }

        /// <summary>
        /// Same pattern as CreateUIInfoBool for a UIInfoString; a duplicate name throws from
        /// Dictionary.Add.
        /// </summary>
        public UIInfoString CreateUIInfoString(string name, string title)
        {
            UIInfoString uiInfo = new UIInfoString(this, name);
            uiInfo.Title = title;
            _propertyInfos.Add(name, uiInfo);
            return uiInfo;
        }

        /// <summary>
        /// Null in this class. While it is null, LoadAllProperties skips both the data-dictionary
        /// and reflection steps, and only the virtual hooks run.
        /// </summary>
        public virtual Type ManagedType { get { return null; } }

        private string _description;
        public string Description
        {
            get
            {
                // The result is cached once non-empty; a null or empty description on the table
                // row is looked up again on every call.
                if (string.IsNullOrEmpty(_description))
                {
                    string tableName = GetObjectTableName();
                    // Enumerable.First throws InvalidOperationException when no DATA_TABLE row has
                    // the derived table name. LoadTableDefinedProperties uses FirstOrDefault
                    // instead and simply returns.
                    DATA_TABLE dbFields = DataDictionary.Instance.TableList.First(t => t.tablename == tableName);
                    _description = dbFields.description;
                }
                return _description;
            }
        }

        protected string _collectionTitle;
        protected string _lookupTitleOverride;
        public string CollectionTitle
        {
            get
            {
                EnsurePropertiesLoaded();
                return _collectionTitle;
            }
            set
            {
                // Loading first matters: the load assigns _collectionTitle from CUSTOM_DATA, so
                // storing before it could have the value overwritten later.
                EnsurePropertiesLoaded();
                _collectionTitle = value;
            }
        }

        protected string _objectTitle;
        public string ObjectTitle
        {
            get
            {
                EnsurePropertiesLoaded();
                return _objectTitle;
            }
            set
            {
                // Loads first for the same reason as CollectionTitle: the load writes
                // _objectTitle.
                EnsurePropertiesLoaded();
                _objectTitle = value;
            }
        }

        public string LookupTitle
        {
            get
            {
                EnsurePropertiesLoaded();
                // Only null counts as no override, so an empty override yields an empty title.
                // Otherwise an ObjectTitle of "Order" gives "Order Lookup".
                if (_lookupTitleOverride != null) return _lookupTitleOverride;
                else return this.ObjectTitle + " Lookup";
            }
        }

        public string LookupTitleOverride
        {
            get
            {
                EnsurePropertiesLoaded();
                return _lookupTitleOverride;
            }
            set
            {
                EnsurePropertiesLoaded();
                _lookupTitleOverride = value;
            }
        }

        public BindingType BindingType
        {
            get
            {
                EnsurePropertiesLoaded();
                return _bindingType;
            }
        }

        /// <summary>
        /// Protected, so only subclasses can rebind. The setter derives BindingType from the
        /// runtime type of the value.
        /// </summary>
        protected object DataContext
        {
            get 
            { 
                return _dataContext;
            }

            set 
            { 
                _dataContext = value;
                // The first matching test wins, so a context that is both a DataObjectRMS and
                // an IList binds as DATAOBJECT. A context matching none of the three, including
                // null, keeps the previous binding type.
                if (_dataContext is DataObjectRMS) _bindingType = BindingType.DATAOBJECT;
                else if (_dataContext is IBoundEnumerable) _bindingType = BindingType.BOUNDENUMERABLE;
                else if (_dataContext is IList) _bindingType = BindingType.ILIST;

                // SetFormats only ensures properties are loaded, so assigning a context triggers
                // the one-time load.
                SetFormats();
            }
        }

        #region Property Access Methods

        /// <summary>
        /// Checks for a duplicate name and returns a new descriptor for the data type, but does not
        /// register it. The result becomes visible to lookups only once it is passed to
        /// AddPropertyInfo(UIPropertyInfo). The duplicate check loads properties first if the
        /// dictionary is empty.
        /// </summary>
        public object AddPropertyInfo(string propertyname, DataTypeRMS dtPassed)
        {
            PropertyName pn = propertyname;
            if (ContainsPropertyInfo(pn))
            {
                throw new Exception("UIMetaData.AddPropertyInfo() Unable to add " +
                                                     "PropertyName:" + pn +
                                                     "  ObjectBinding already has a PropertyInfo for that PropertyName");
            }

            // Unlike the BasicFieldDef overload, TIMESTAMP maps to UIInfoDate here, and DECIMAL
            // has no case, so it falls to UIInfoCustomProperty.
            switch (dtPassed)
            {
                case DataTypeRMS.BOOL:
                    return new UIInfoBool(this, pn);
                case DataTypeRMS.BLOB:
                    return new UIInfoBlob(this, pn);
                case DataTypeRMS.DATE:
                    return new UIInfoDate(this, pn);
                case DataTypeRMS.TIMESTAMP:
                    return new UIInfoDate(this, pn);
                case DataTypeRMS.DOUBLE:
                    return new UIDoubleInfo(this, pn);
                case DataTypeRMS.GUID:
                    return new UIInfoGuid(this, pn);
                case DataTypeRMS.INT:
                    return new UIInfoInt(this, pn);
                case DataTypeRMS.LONG:
                    return new UIInfoLong(this, pn);
                case DataTypeRMS.SYNCVERSION:
                    return new UIInfoSyncVersion(this, pn);
                case DataTypeRMS.MEMO:
                    return new UIInfoMemo(this, pn);
                case DataTypeRMS.STRING:
                    return new UIInfoString(this, pn);
                default:
                    return new UIInfoCustomProperty(this, pn, dtPassed);
            }
        }
        
        /// <summary>
        /// Builds a descriptor from a field definition, copies its settings and registers it. An
        /// empty propertyname derives the key from bfd.FieldName via ToPropertyName. An explicit
        /// name must be all lower case: "ordertotal" passes, while "OrderTotal" throws because
        /// ToLower changes it.
        /// </summary>
        public dynamic AddPropertyInfo(BasicFieldDef bfd, string propertyname="")
        {
            PropertyName pn;
            if (propertyname.Length == 0)
                pn = bfd.FieldName.ToPropertyName();
            else
            {
                if (propertyname.ToLower() != propertyname) throw new Exception("UIMetaData.AddPropertyInfo() propertyname:"+propertyname+" is REQUIRED to use ONLY LowerCase letters");
                pn = new PropertyName(propertyname);
            }

            // Uses ContainsKey directly rather than ContainsPropertyInfo, so this check never
            // triggers the lazy load. That matters because LoadTableDefinedProperties calls this
            // method from inside the load, before _loaded is set.
            if (_propertyInfos.ContainsKey(pn))
            {
                throw new Exception("UIMetaData.AddPropertyInfo() Unable to add " +
                                                     "PropertyName:" + pn +
                                                     "  ObjectBinding already has a PropertyInfo for that PropertyName");
            }

            UIPropertyInfo uiPropertyInfo;

            switch (bfd.DataType)
            {
                case DataTypeRMS.BOOL:
                    uiPropertyInfo = new UIInfoBool(this, pn, bfd);
                    break;
                case DataTypeRMS.BLOB:
                    uiPropertyInfo = new UIInfoBlob(this, pn, bfd);
                    break;
                case DataTypeRMS.DATE:
                    uiPropertyInfo = new UIInfoDate(this, pn, bfd);
                    break;
                case DataTypeRMS.DECIMAL:
                    uiPropertyInfo = new UIInfoDecimal(this, pn, bfd);
                    break;
                case DataTypeRMS.DOUBLE:
                    uiPropertyInfo = new UIDoubleInfo(this, pn, bfd);
                    break;
                case DataTypeRMS.TIMESTAMP:
                    uiPropertyInfo = new UIInfoTimeStamp(this, pn, bfd);
                    break;
                case DataTypeRMS.GUID:
                    // A GUID field flagged IsGReference becomes a UIInfoGRef; every other GUID
                    // becomes a plain UIInfoGuid.
                    if (bfd.IsGReference)
                    {
                        uiPropertyInfo = new UIInfoGRef(this, pn, bfd);
                    }
                    else
                    {
                        uiPropertyInfo = new UIInfoGuid(this, pn, bfd);
                    }
                    break;
                case DataTypeRMS.INT:
                    uiPropertyInfo = new UIInfoInt(this, pn, bfd);
                    break;
                case DataTypeRMS.LONG:
                    uiPropertyInfo = new UIInfoLong(this, pn, bfd);
                    break;
                case DataTypeRMS.SYNCVERSION:
                    uiPropertyInfo = new UIInfoSyncVersion(this, pn, bfd);
                    break;
                case DataTypeRMS.MEMO:
                    uiPropertyInfo = new UIInfoMemo(this, pn, bfd);
                    break;
                case DataTypeRMS.STRING:
                    // The email format code wins over length. Other strings become memos only when
                    // longer than 100, so MaxLength 100 gives UIInfoString and 101 gives
                    // UIInfoMemo.
                    if (bfd.FormatCode == FormatCode.EMAIL)
                    {
                        uiPropertyInfo = new UIInfoEmail(this, pn, bfd);
                    }
                    else if (bfd.MaxLength > 100)
                    {
                        uiPropertyInfo = new UIInfoMemo(this, pn, bfd);
                    }
                    else
                    {
                        uiPropertyInfo = new UIInfoString(this, pn, bfd);
                    }
                    break;
                default:  // due to use of extended fields
                    uiPropertyInfo = new UIInfoCustomProperty(this, pn, bfd);
                    break;
            }

            // Typed as UIPropertyInfo rather than dynamic, so these bind at compile time and also
            // run where WPF cannot load (Mono).
            uiPropertyInfo.FieldID = bfd.FieldID;
            uiPropertyInfo.FormatCode = bfd.FormatCode;
            uiPropertyInfo.MaxLength = bfd.MaxLength;
            uiPropertyInfo.IsKeyField = bfd.IsKeyField;
            uiPropertyInfo.Title = bfd.Label;

            // Key fields can be edited only on insert.
            if (bfd.IsKeyField)
            {
                uiPropertyInfo.EditScope = UIEditScope.InsertOnly;
            }

            // Only DATE, not TIMESTAMP, receives this fixed display format on this path.
            if (bfd.DataType == DataTypeRMS.DATE)
            {
                uiPropertyInfo.DataFormat = "{0:MM/dd/yyyy}";
            }

            // All three spans are set to -1 for every descriptor built by this overload.
            uiPropertyInfo.LabelColumnSpan = -1;
            uiPropertyInfo.DataColumnSpan = -1;
            uiPropertyInfo.RowSpan = -1;

            // Goes to the UIPropertyInfo overload. It uses Dictionary.Add, so a name registered
            // meanwhile throws.
            AddPropertyInfo(uiPropertyInfo);

            return uiPropertyInfo;
        }

        /// <summary>
        /// Resolves the field definition through ExtendFieldID and delegates, so the lowercase-name
        /// rule and the duplicate check apply unchanged.
        /// </summary>
        public UIPropertyInfo AddPropertyInfo(FieldID fID, string propertyname = "")
        {
            BasicFieldDef bfd = ExtendFieldID.GetBasicFieldDef(fID);

            UIPropertyInfo uiPropertyInfo = AddPropertyInfo(bfd, propertyname);

            return uiPropertyInfo;
        }

        /// <summary>
        /// Keys the descriptor by its Name with Dictionary.Add, so a duplicate throws
        /// ArgumentException; no lazy load is triggered.
        /// </summary>
        public object AddPropertyInfo(UIPropertyInfo propertyInfo)
        {
            _propertyInfos.Add(propertyInfo.Name, propertyInfo);
            return propertyInfo;
        }


        /// <summary>
        /// Central lookup behind every typed getter. Because of CallerMemberName, a property getter
        /// named Amount that calls GetUIInfoDecimal() with no argument resolves "Amount", since the
        /// typed getter passes its own parameter on explicitly.
        /// </summary>
        public dynamic GetUIPI([CallerMemberName] string propertyname = "")
        {
            if (propertyname.Length == 0)
            {
                throw new Exception("UIMetaData.GetPropertyInfo() was passed an empty PropertyName.");
            }

            // Loads only while the dictionary is empty. Once anything is registered, this check no
            // longer starts loading, even if _loaded is still false.
            if (_propertyInfos.Count == 0) EnsurePropertiesLoaded();

            PropertyName pn = propertyname;
            UIPropertyInfo uiPropertyInfo = null;

            if (_propertyInfos.ContainsKey(pn))
            {
                uiPropertyInfo = _propertyInfos[pn];
            }
            else
            {
                // Names not yet registered are searched among this table's data-dictionary fields,
                // comparing pn.ToFieldName() with each fieldname after casting both to
                // LowerString. A match is built and registered on the spot.
                List<DATA_FIELD> pidDataFields = GetAssociatedDataFields();
                if (pidDataFields.Any(df => (LowerString)df.fieldname == (LowerString)pn.ToFieldName()))
                {
                    BasicFieldDef fdData = UIMetaDataUtil.ToBasicFieldDef(pidDataFields.First(df => (LowerString)df.fieldname == (LowerString)pn.ToFieldName()), this);
                    // Registered under the name derived from the field's own FieldName, because no
                    // propertyname is passed, rather than under pn.
                    uiPropertyInfo = AddPropertyInfo(fdData);
                    uiPropertyInfo.FormatCode = fdData.FormatCode; // for reset cases.
                }
            }

            if (uiPropertyInfo != null)
            {
                // CURRENCY descriptors get the money format on every lookup, which replaces any
                // DataFormat set on them earlier.
                if (uiPropertyInfo.FormatCode != null && uiPropertyInfo.FormatCode == FormatCode.CURRENCY)
                {
                    uiPropertyInfo.DataFormat = "$#,0.00";
                }
            }
            else
            {
                // An unknown name is reported and then registered as a UIInfoString placeholder
                // through the indexer. The message is therefore sent once per name, and later
                // calls return that same placeholder.
                string logSFEMsg = "Property: " + propertyname + " not implemented by Client Data Object: " + (ManagedType != null ? ManagedType.Name : this.GetType().Name);
                SendDeveloperMessage(logSFEMsg);

                uiPropertyInfo = new UIInfoString(this, pn);
                _propertyInfos[pn] = uiPropertyInfo;
            }

            return uiPropertyInfo;
        }

        /// <summary>
        /// Kept apart so that GetUIPI runs where WPF cannot load (Mono): Application is only
        /// resolved when a message is sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SendDeveloperMessage(string logSFEMsg)
        {
            ((IDeveloperMessage)Application.Current).SendDeveloperMessage(logSFEMsg, true);
        }

        /// <summary>
        /// Like the getters that follow, resolves through GetUIPI and throws when the stored
        /// descriptor is not of the requested type. The is-test also accepts subclasses of that
        /// type.
        /// </summary>
        public UIInfoBool GetUIInfoBool([CallerMemberName] string propertyname = "")
        {
            UIPropertyInfo uiPI = GetUIPI(propertyname);

            if (!(uiPI is UIInfoBool))
                throw new Exception(propertyname + " is not a UIInfoBool. It is a " + uiPI.GetType().Name);

            return (UIInfoBool)uiPI;
        }


        public UIInfoBlob GetUIInfoBlob([CallerMemberName] string propertyname = "")
        {
            UIPropertyInfo uiPI = GetUIPI(propertyname);

            if (!(uiPI is UIInfoBlob))
                throw new Exception(propertyname + " is not a UIInfoBlob. It is a " + uiPI.GetType().Name);

            return (UIInfoBlob)uiPI;
        }


        public UIInfoDate GetUIInfoDate([CallerMemberName] string propertyname = "")
        {
            UIPropertyInfo uiPI = GetUIPI(propertyname);

            if (!(uiPI is UIInfoDate))
                throw new Exception(propertyname + " is not a UIInfoDate. It is a " + uiPI.GetType().Name);

            return (UIInfoDate)uiPI;
        }


        /// <summary>
        /// TIMESTAMP fields become UIInfoTimeStamp when built from a BasicFieldDef or from a
        /// property carrying uipiTimeStamp. The DataTypeRMS overload, and reflection without that
        /// attribute, create UIInfoDate instead.
        /// </summary>
        public UIInfoTimeStamp GetUIInfoTimeStamp([CallerMemberName] string propertyname = "")
        {
            UIPropertyInfo uiPI = GetUIPI(propertyname);

            if (!(uiPI is UIInfoTimeStamp))
                throw new Exception(propertyname + " is not a UIInfoTimetamp. It is a " + uiPI.GetType().Name);

            return (UIInfoTimeStamp)uiPI;
        }

        /// <summary>
        /// Only reflection loading creates UIInfoTimeSpan, for properties whose type maps to
        /// TIMESPAN.
        /// </summary>
        public UIInfoTimeSpan GetUIInfoTimeSpan([CallerMemberName] string propertyname = "")
        {
            UIPropertyInfo uiPI = GetUIPI(propertyname);

            if (!(uiPI is UIInfoTimeSpan))
                throw new Exception(propertyname + " is not a UIInfoTimeSpan. It is a " + uiPI.GetType().Name);

            return (UIInfoTimeSpan)uiPI;
        }

        public UIDoubleInfo GetUIDoubleInfo([CallerMemberName] string propertyname = "")
        {
            UIPropertyInfo uiPI = GetUIPI(propertyname);

            if (!(uiPI is UIDoubleInfo))
                throw new Exception(propertyname + " is not a UIDoubleInfo. It is a " + uiPI.GetType().Name);

            return (UIDoubleInfo)uiPI;
        }

        /// <summary>
        /// UIInfoDecimal comes from DECIMAL fields via a BasicFieldDef or via reflection, not from
        /// the DataTypeRMS overload.
        /// </summary>
        public UIInfoDecimal GetUIInfoDecimal([CallerMemberName] string propertyname = "")
        {
            UIPropertyInfo uiPI = GetUIPI(propertyname);

            if (!(uiPI is UIInfoDecimal))
                throw new Exception(propertyname + " is not a UIInfoDecimal. It is a " + uiPI.GetType().Name);

            return (UIInfoDecimal)uiPI;
        }

        public UIInfoGuid GetUIInfoGuid([CallerMemberName] string propertyname = "")
        {
            UIPropertyInfo uiPI = GetUIPI(propertyname);

            if (!(uiPI is UIInfoGuid))
                throw new Exception(propertyname + " is not a UIInfoGuid. It is a " + uiPI.GetType().Name);

            return (UIInfoGuid)uiPI;
        }

        /// <summary>
        /// Finds GRefs built from fields flagged IsGReference, and also those made by GetXRef,
        /// because GetXRef stores its result in _propertyInfos too.
        /// </summary>
        public UIInfoGRef GetUIInfoGRef([CallerMemberName] string propertyname = "")
        {
            UIPropertyInfo uiPI = GetUIPI(propertyname);

            if (!(uiPI is UIInfoGRef))
                throw new Exception(propertyname + " is not a UIInfoGRef. It is a " + uiPI.GetType().Name);

            return (UIInfoGRef)uiPI;
        }

        /// <summary>
        /// Returns one UIInfoGRef per xrefName, which defaults to the calling member's name. The
        /// expressions are used only to obtain the two property names through
        /// Simple.PropertyNameFromExpression. The type arguments contribute their short Name,
        /// without namespace.
        /// </summary>
        public UIInfoGRef GetXRef<TReferencing, TReferenced, TProperty>(
            string title,
            Expression<Func<TReferencing, TProperty>> referencingPropFunc,
            Expression<Func<TReferenced, TProperty>> referencedPropFunc,
            Func<TReferenced, bool> filterFunc = null,
            [CallerMemberName] string xrefName = "")
        {
            string myProp = Simple.PropertyNameFromExpression(referencingPropFunc);
            string theirProp = Simple.PropertyNameFromExpression(referencedPropFunc);

            Type referencingType = typeof(TReferencing);
            Type referencedType = typeof(TReferenced);
            string referencingTypeName = referencingType.Name;
            string referencedTypeName = referencedType.Name;

            if (_xRefDictionary == null)
            {
                _xRefDictionary = new Dictionary<string, object>();
            }

            // Title and filter are applied only when the entry is first created. Later calls with
            // a different title or filter get the cached instance unchanged.
            if (!_xRefDictionary.ContainsKey(xrefName))
            {
                UIInfoGRef grefInfo = new UIInfoGRef(this, referencingTypeName, myProp, referencedTypeName, theirProp, xrefName);

                if (filterFunc != null)
                {
                    grefInfo.SetFilter(filterFunc);
                }
                if (title != null)
                {
                    grefInfo.Title = title;
                }

                _xRefDictionary[xrefName] = grefInfo;
            }

            // Written with the indexer on every call, so repeated calls overwrite the same key
            // instead of throwing. A descriptor registered earlier under this name by another path
            // is replaced by the GRef.
            _propertyInfos[xrefName] = _xRefDictionary[xrefName] as UIInfoGRef;

            return (UIInfoGRef)_xRefDictionary[xrefName];
        }

        /// <summary>
        /// Passes a null title, which leaves Title unassigned when the entry is first created.
        /// </summary>
        public UIInfoGRef GetXRef<TReferencing, TReferenced, TProperty>(
            Expression<Func<TReferencing, TProperty>> referencingPropFunc,
            Expression<Func<TReferenced, TProperty>> referencedPropFunc,
            Func<TReferenced, bool> filterFunc = null,
            [CallerMemberName] string xrefName = "")
        {
            return GetXRef( null /*title*/, referencingPropFunc, referencedPropFunc, filterFunc, xrefName);
        }


        public UIInfoInt GetUIInfoInt([CallerMemberName] string propertyname = "")
        {
            UIPropertyInfo uiPI = GetUIPI(propertyname);

            if (!(uiPI is UIInfoInt))
                throw new Exception(propertyname + " is not a UIInfoInt");

            return (UIInfoInt)uiPI;
        }


        public UIInfoLong GetUIInfoLong([CallerMemberName] string propertyname = "")
        {
            UIPropertyInfo uiPI = GetUIPI(propertyname);

            if (!(uiPI is UIInfoLong))
                throw new Exception(propertyname + " is not a UIInfoLong");

            return (UIInfoLong)uiPI;
        }


        public UIInfoSyncVersion GetUIInfoSyncVersion([CallerMemberName] string propertyname = "")
        {
            UIPropertyInfo uiPI = GetUIPI(propertyname);

            if (!(uiPI is UIInfoSyncVersion))
                throw new Exception(propertyname + " is not a UIInfoSyncVersion");

            return (UIInfoSyncVersion)uiPI;
        }


        public UIInfoMemo GetUIInfoMemo([CallerMemberName] string propertyname = "")
        {
            UIPropertyInfo uiPI = GetUIPI(propertyname);

            if (!(uiPI is UIInfoMemo))
                throw new Exception(propertyname + " is not a UIInfoMemo");

            return (UIInfoMemo)uiPI;
        }


        /// <summary>
        /// UIInfoGlyph is created only by reflection loading, for GLYPH properties.
        /// </summary>
        public UIInfoGlyph GetUIInfoGlyph([CallerMemberName] string propertyname = "")
        {
            UIPropertyInfo uiPI = GetUIPI(propertyname);

            if (!(uiPI is UIInfoGlyph))
                throw new Exception(propertyname + " is not a UIInfoGlyph");

            return (UIInfoGlyph)uiPI;
        }


        public UIInfoString GetUIInfoString([CallerMemberName] string propertyname = "")
        {
            UIPropertyInfo uiPI = GetUIPI(propertyname);

            if (!(uiPI is UIInfoString))
                throw new Exception(propertyname + " is not a UIInfoString");

            return (UIInfoString)uiPI;
        }

        /// <summary>
        /// UIInfoEmail comes only from STRING fields whose FormatCode is EMAIL, on the
        /// BasicFieldDef path.
        /// </summary>
        public UIInfoEmail GetUIInfoEmail([CallerMemberName] string propertyname = "")
        {
            UIPropertyInfo uiPI = GetUIPI(propertyname);

            if (!(uiPI is UIInfoEmail))
                throw new Exception(propertyname + " is not a UIInfoEmail");

            return (UIInfoEmail)uiPI;
        }


        /// <summary>
        /// Custom descriptors come from data types without a dedicated case in a factory switch,
        /// including the reflection path's NONE, IMAGE and DATASTRUCTURE types.
        /// </summary>
        public UIInfoCustomProperty GetUIInfoCustomProperty([CallerMemberName] string propertyname = "")
        {
            UIPropertyInfo uiPI = GetUIPI(propertyname);

            if (!(uiPI is UIInfoCustomProperty))
                throw new Exception(propertyname + " is not a UIInfoString");

            return (UIInfoCustomProperty)uiPI;
        }

        #endregion


        /// <summary>
        /// Returns the stored list itself, not a copy, so edits made by one caller are seen by
        /// every later caller.
        /// </summary>
        public List<UIPropertyInfo> SelectionProperties
        {
            get 
            {
                EnsurePropertiesLoaded();
                return _selectionProperties; 
            }
        }

        public List<UIPropertyInfo> LookupTileProperties
        {
            get 
            {
                EnsurePropertiesLoaded();
                return _lookupTileProperties; 
            }
        }

        public List<UIPropertyInfo> TitleProperties
        {
            get
            {
                EnsurePropertiesLoaded();
                return _titleProperties;
            }
        }

        /// <summary>
        /// UIPropertyInfos that have DataObject FieldID values, which should be GRID columns
        /// </summary>
        public List<UIPropertyInfo> FieldProperties
        {
            // Built anew on each call, so editing the returned list does not affect the
            // dictionary. Its order follows dictionary enumeration.
            get
            {
                EnsurePropertiesLoaded();

                List<UIPropertyInfo> fieldProperties = new List<UIPropertyInfo>();

                foreach (var propertyInfo in _propertyInfos.Values)
                {
                    // Keeps entries whose FieldID, cast to uintSOLRITRA, differs from null cast
                    // the same way. These are exactly the registered entries for which
                    // IsExtensionProperty returns false.
                    if ((uintSOLRITRA)propertyInfo.FieldID != (uintSOLRITRA)null)
                    {
                        fieldProperties.Add(propertyInfo);
                    }
                }
                return fieldProperties;
            }
        }

        public Dictionary<string, UIPropertyInfo> PropertyInfos
        {
            get
            {
                // Returns the live dictionary, so indexer writes through it bypass the duplicate
                // checks of the AddPropertyInfo overloads.
                EnsurePropertiesLoaded();
                return _propertyInfos;
            }
        }

        private void OnUISourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a "Source" change reruns SetFormats; other UISource notifications are ignored.
            if (e.PropertyName == "Source")
            {
                SetFormats();
            }
        }

        public override string ToString()
        {
            return this.GetType().Name;
        }

        /// <summary>
        /// Runs LoadAllProperties at most once per successful load. If loading throws, _loaded
        /// stays false and the next call tries again. The flag is still false while loading runs.
        /// </summary>
        protected bool EnsurePropertiesLoaded()
        {
            if (!_loaded)
            {
                LoadAllProperties();
                _loaded = true;
            }
            return _loaded;
        }

        /// <summary>
        /// The body only ensures properties are loaded. It is called from the UISource getter, the
        /// Source change handler and the DataContext setter.
        /// </summary>
        public void SetFormats(GroupObject groupObject = null)
        {
            EnsurePropertiesLoaded();
        }

        /// <summary>
        /// Table fields are loaded before reflection, so LoadUserDefinedProperties finds those
        /// descriptors already registered and only overlays the setter flag, type and attribute
        /// settings on them. The two virtual hooks run last and see the finished set.
        /// </summary>
        protected void LoadAllProperties()
        {
            if (ManagedType != null) //Will be null if a "User Defined" table
            {
                LoadTableDefinedProperties();
                LoadUserDefinedProperties();
            }

            LoadCustomProperties();

            ForceSettings();
        }


        protected void LoadTableDefinedProperties()
        {
            DataDictionary dd = DataDictionary.Instance;
            string tableName = GetObjectTableName();

            DATA_TABLE dataTable = dd.TableList.FirstOrDefault(t => t.tablename == tableName);
            // When the table is absent, nothing is loaded and titles and lists stay as they were.
            // When it is present, CustomDataList.First below throws if no CUSTOM_DATA row names
            // it.
            if (dataTable == null) return;

            CUSTOM_DATA customData = dd.CustomDataList.First(cd => cd.TableName == tableName);

            foreach (DATA_FIELD dataField in this.GetAssociatedDataFields())
            {
                // Each field goes through the BasicFieldDef overload, keyed by the name derived
                // from its field name. Two fields that yield the same property name therefore
                // throw.
                AddPropertyInfo(UIMetaDataUtil.ToBasicFieldDef(dataField, this));
            }

            this._collectionTitle = customData.CollectionTitle;
            this._objectTitle = customData.ObjectTitle;

            List<UIPropertyInfo> selectionPropertyInfos = new List<UIPropertyInfo>();
            // Names are resolved with GetUIPI, so a name matching no field is reported and added
            // as a UIInfoString placeholder rather than skipped.
            foreach (string propertyName in customData.SelectionProperties)
            {
                selectionPropertyInfos.Add(GetUIPI(propertyName));
            }
            this._selectionProperties = selectionPropertyInfos;
            List<UIPropertyInfo> titlePropertyInfos = new List<UIPropertyInfo>();
            foreach (string propertyName in customData.TitleProperties)
            {
                titlePropertyInfos.Add(GetUIPI(propertyName));
            }
            this._titleProperties = titlePropertyInfos;
        }

        protected void LoadUserDefinedProperties()
        {
            // Matched exactly and case-sensitively by List.Contains; these names never get a
            // descriptor from reflection.
            var skipList = new List<string>() { "ObjectGuid", "Dirty", "HasErrors", "Error",
                                                "ReasonsPreventingDeletion",
                                                "FieldList", "FieldDictionary", "DataContext",
                                                "DataTable", "UIMetaData", "MetaData", "BlobData" };

            // Any exception inside, from reflection, SetValue or a duplicate Add, is handed to
            // StandardExceptionHandler.Crash instead of being rethrown here.
            try
            {
                Type type = ManagedType;
                StringBuilder sb = new StringBuilder();

                UIPropertyInfo pi;

                foreach (var memberInfo in type.GetProperties())
                {
                    if (!skipList.Contains(memberInfo.Name))
                    {

                        ////SNB-2917 - In some case like EditHolidayListMetaData , the uiProperties  throwing error : The index does not belong to this collection
                        ////We need to externalize the index lazy loading to before being accessed in the UI.
                        if (memberInfo.Name == "Item" && memberInfo.GetIndexParameters().Length > 0) continue;


                        // SNB-3450 - If the client data object wants to return a different Title, this
                        // is done using an Attribute. We want to avoid creating a new UIInfo... in that
                        // case, since UIInfo... could be Text, Bool, Grefs, and we cannot ASSUME what
                        // one would want as defaults regarding setting values on the UIInfo... object.

                        pi = null;

                        // An existing descriptor is reused as is. Reused descriptors keep their
                        // type and only receive the setter flag, PropertyType and attribute
                        // settings below.
                        if (_propertyInfos.ContainsKey(memberInfo.Name))
                        {
                            pi = _propertyInfos[memberInfo.Name];
                        }

                        // Checked second, so a GetXRef entry of the same name takes precedence
                        // over the _propertyInfos entry.
                        if (_xRefDictionary != null && _xRefDictionary.ContainsKey(memberInfo.Name))
                        {
                            pi = _xRefDictionary[memberInfo.Name] as UIInfoGRef;
                        }


                        if (pi == null)
                        {
                            // Called with true. An UNKNOWN result skips the property entirely, so
                            // it gets no descriptor.
                            DataTypeRMS dt = memberInfo.PropertyType. ToDataTypeRMS(true);


                            if (dt.Equals(DataTypeRMS.UNKNOWN))
                            {
                                continue;
                            }

                            // NONE becomes IMAGE for an ImageSOLRITRA property. Any other NONE is
                            // listed for the log but still reaches the default case and gets a
                            // UIInfoCustomProperty, as IMAGE does.
                            if (dt == DataTypeRMS.NONE)
                            {
                                if (memberInfo.PropertyType == typeof(ImageSOLRITRA))
                                {
                                    dt = DataTypeRMS.IMAGE;
                                }
                                else
                                {
                                    sb.AddToDelimitedString(memberInfo.Name + ":" + memberInfo.PropertyType.ToString());
                                }
                            }


                            switch (dt)
                            {
                                case DataTypeRMS.STRING:
                                    Attribute attr = memberInfo.GetCustomAttribute(typeof(uipiMaxLength));
                                    // A uipiMaxLength above 100 makes a memo, the same threshold
                                    // as the BasicFieldDef path. The attribute is read again below
                                    // to set MaxLength.
                                    if (attr != null && (attr as uipiMaxLength).MaxLength > 100)
                                    {
                                        pi = new UIInfoMemo(this, memberInfo.Name);
                                    }
                                    else
                                    {
                                        pi = new UIInfoString(this, memberInfo.Name);
                                    }
                                    break;
                                case DataTypeRMS.DECIMAL:
                                    pi = new UIInfoDecimal(this, memberInfo.Name);
                                    break;
                                case DataTypeRMS.DOUBLE:
                                    pi = new UIDoubleInfo(this, memberInfo.Name);
                                    break;
                                case DataTypeRMS.DATE:
                                    pi = new UIInfoDate(this, memberInfo.Name);
                                    break;
                                case DataTypeRMS.TIMESTAMP:
                                    attr = memberInfo.GetCustomAttribute(typeof(uipiTimeStamp));
                                    // Without uipiTimeStamp, a TIMESTAMP property is treated as a
                                    // plain date.
                                    if (attr != null)
                                    {
                                        pi = new UIInfoTimeStamp(this, memberInfo.Name);
                                    }
                                    else
                                    {
                                        pi = new UIInfoDate(this, memberInfo.Name);
                                    }
                                    break;
                                case DataTypeRMS.TIMESPAN:
                                    pi = new UIInfoTimeSpan(this, memberInfo.Name);
                                    break;
                                case DataTypeRMS.INT:
                                    pi = new UIInfoInt(this, memberInfo.Name);
                                    break;
                                case DataTypeRMS.BOOL:
                                    pi = new UIInfoBool(this, memberInfo.Name);
                                    break;
                                case DataTypeRMS.BLOB:
                                    pi = new UIInfoBlob(this, memberInfo.Name);
                                    break;
                                case DataTypeRMS.GUID:
                                    pi = new UIInfoGuid(this, memberInfo.Name);
                                    break;
                                case DataTypeRMS.LONG:
                                    pi = new UIInfoLong(this, memberInfo.Name);
                                    break;
                                case DataTypeRMS.SYNCVERSION:
                                    pi = new UIInfoSyncVersion(this, memberInfo.Name);
                                    break;
                                case DataTypeRMS.MEMO:
                                    pi = new UIInfoMemo(this, memberInfo.Name);
                                    break;
                                case DataTypeRMS.GLYPH:
                                    pi = new UIInfoGlyph(this, memberInfo.Name);
                                    break;
                                case DataTypeRMS.DATASTRUCTURE:
                                default:
                                    pi = new UIInfoCustomProperty(this, memberInfo.Name, dt);
                                    break;
                            }

                            // If the MetaData class exposes this property as well, ensure the
                            // property (metadata class) property is referring to the pi 
                            // (UIInfoString/UIInfoInt, etc) instance we just created
                            PropertyInfo metaProperty = this.GetType().GetProperty(memberInfo.Name);
                            if (metaProperty != null)
                            {
                                if (metaProperty.CanWrite)
                                {
                                    // PropertyInfo.SetValue throws ArgumentException if that
                                    // property's type cannot hold this descriptor; the outer catch
                                    // then handles it.
                                    metaProperty.SetValue(this, pi);
                                }
                            }

                            // Only newly built descriptors are added; reused ones are already
                            // registered.
                            AddPropertyInfo(pi);
                        }


                        // GetSetMethod() returns only a public setter, so a property whose setter
                        // is private or absent is marked as having none. Nothing here sets
                        // HasSetter back to true.
                        if (memberInfo.GetSetMethod() == null)
                        {
                            pi.HasSetter = false;
                        }

                        pi.PropertyType = memberInfo.PropertyType;

                        // Attributes override dictionary values: first the managed property's, then
                        // those of the metadata class's property of the same name, which so has the
                        // last word. When both uipiTitle and DisplayName, or both uipiMaxLength and
                        // MaxLength, are present on one property, whichever is enumerated last wins;
                        // reflection does not guarantee attribute order.
                        PropertyInfo metaClassProperty = this.GetType().GetProperty(memberInfo.Name);
                        foreach (object attr in memberInfo.GetCustomAttributes(true).Concat(metaClassProperty?.GetCustomAttributes(true) ?? new object[0]))
                        {
                            if (attr is uipiTitle)
                            {
                                uipiTitle aTitle = (uipiTitle)attr;
                                pi.Title = aTitle.Title;
                            }
                            else if (attr is uipiMaxLength)
                            {
                                uipiMaxLength maxLength = (uipiMaxLength)attr;
                                pi.MaxLength = maxLength.MaxLength;
                            }
                            else if (attr is uipiFormatCode)
                            {
                                uipiFormatCode formatCode = (uipiFormatCode)attr;
                                // No DataFormat is derived here from the format code; GetUIPI
                                // applies the currency format each time the descriptor is looked
                                // up.
                                pi.FormatCode = formatCode.FormatCode;
                            }
                            else if (attr is uipiDataFormat)
                            {
                                uipiDataFormat dataFormat = (uipiDataFormat)attr;
                                pi.DataFormat = dataFormat.DataFormat;
                            }
                            else if (attr is MaxLengthAttribute)
                            {
                                MaxLengthAttribute maxLength = (MaxLengthAttribute)attr;
                                pi.MaxLength = maxLength.Length;
                            }
                            else if (attr is RequiredAttribute)
                            {
                                RequiredAttribute required = (RequiredAttribute)attr;
                                // Only the attribute's presence matters; none of its settings are
                                // read.
                                pi.IsRequired = true;
                            }
                            else if (attr is DisplayNameAttribute)
                            {
                                //This gives us a compile safe way to rename a property 
                                //(which allows us avoid breaking existing code) but still
                                //have the UI automatically set the correct Title.  The PropertyName
                                //is still used for binding the property to the UI but this allows
                                //the Title to be preferred over what is in the database
                                DisplayNameAttribute title = (DisplayNameAttribute)attr;
                                pi.Title = title.DisplayName;
                            }
                        }
                    }
                }

                // Property names collected in sb are logged once, after the whole loop.
                if (sb.Length > 0)
                {
                    StandardLogger.Info("UIMetaData.LoadUserDefinedProperties() is unable to add a UIPropertyInfo for the following: " + sb.ToString());
                }
            }
            catch (Exception ex)
            {
                StandardExceptionHandler.Crash(ex);
            }
        }

        /// <summary>
        /// Empty hook; it runs after table and reflection loading, and also when ManagedType is
        /// null.
        /// </summary>
        protected virtual void LoadCustomProperties()
        { }

        /// <summary>
        /// Empty hook; it runs last in LoadAllProperties.
        /// </summary>
        protected virtual void ForceSettings()
        { 
        
        }

        public List<DATA_FIELD> GetAssociatedDataFields()
        {
            DataDictionary dd = DataDictionary.Instance;
            string tableName = GetObjectTableName();

            // Queries the shared DataDictionary again on each call. String == is ordinal, so
            // tablename must equal the upper-cased name from GetObjectTableName exactly.
            List<DATA_FIELD> pidDataFields = dd.FieldList.Where(f => f.tablename == tableName).ToList();

            return pidDataFields;
        }

        // Allow the UI for define a UIPI for a field that is not defined in the supported DataObject
        public bool IsExtensionProperty(string propertyName)
        {
            EnsurePropertiesLoaded();

            // True only for registered entries whose FieldID casts to the same uintSOLRITRA as
            // null; a name that is not registered gives false.
            return _propertyInfos.ContainsKey(propertyName) && (uintSOLRITRA)_propertyInfos[propertyName].FieldID == (uintSOLRITRA)null;
        }

        public string GetObjectTableName()
        {
            // The runtime class name is upper-cased: "Order_MetaData" becomes "ORDER_METADATA" and
            // loses 9 characters to give "ORDER", while "OrderMetaData" loses 8 to give "ORDER".
            // Other names are only upper-cased.
            string typename = this.GetType().Name.ToUpper();
            // The underscore form is tested first; it also ends with "METADATA" and would
            // otherwise keep a trailing underscore.
            if (typename.EndsWith("_METADATA"))
            {
                typename = typename.Substring(0, typename.Length - 9);
            }
            else if (typename.EndsWith("METADATA"))
            {
                typename = typename.Substring(0, typename.Length - 8);
            }

            return typename;
        }

        public bool ContainsPropertyInfo(string propertyname)
        {
            if (_propertyInfos.Count == 0) EnsurePropertiesLoaded();
            // Converts through PropertyName like the other lookups, after loading only when the
            // dictionary is empty.
            PropertyName pn = propertyname;
            return _propertyInfos.ContainsKey(pn);
        }

        public void CopyFromUIMetaData(UIMetaData mdSource)
        {
            // Copies only the two titles, reading fields directly, so neither instance is loaded.
            // If this instance has not loaded yet and its table exists, the first member that
            // loads it overwrites both titles from CUSTOM_DATA.
            this._collectionTitle = mdSource._collectionTitle;
            this._objectTitle = mdSource._objectTitle;
        }
    }
}
