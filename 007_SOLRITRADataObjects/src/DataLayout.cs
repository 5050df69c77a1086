/*
 * Describes one object layout: its name, role, titles, sync group and field definitions.
 * FieldByName is the lookup behind ContainsField. SelectionProperties accepts a field list only if
 * every name in it is present, which it checks through GetFieldListIncludedInLayout.
 */
using System;
using System.Collections.Generic;

using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class DataLayout
    {
        //BEG members and methods - FILLED at client startup
        protected bool _IsDefunct = false;
        protected ObjectName _ObjectName = (ObjectName)"UNKNOWN";
        protected LayoutRole _LayoutRole = LayoutRole.Reserved;
        protected int _TableOrder = 0;
        protected string _CollectionTitle = null;
        protected string _ObjectTitle = null;
        protected string _SelectionProperties = null;
        protected bool _IsSync = false;

        protected List<BasicFieldDef> _Fields = new List<BasicFieldDef>();
        protected Dictionary<FieldName, BasicFieldDef> _FieldByName = new Dictionary<FieldName, BasicFieldDef>();

        protected SyncGroup _SyncGroup = SyncGroup.X00000;
        #region CONSTRUCTORS

        /// <summary>
        /// Only the name and role are set here. Table order stays 0, titles and selection stay
        /// null, and the sync group stays X00000 until they are assigned.
        /// </summary>
        public DataLayout(int iObjectID, ObjectName on, LayoutRole lr)
        {
            _ObjectName = on;
            _LayoutRole = lr;
        }
        #endregion
        public readonly object LockLayout = new Object();

        public ObjectName ObjectName
        {
            get { return _ObjectName; }
        }
        public virtual void SetDefunct()
        {
            _IsDefunct = true;
        }
        public virtual int TableOrder
        {
            get { return _TableOrder; }
            set { _TableOrder = value; }
        }
        public virtual string CollectionTitle
        {
            get { return _CollectionTitle; }
            set { _CollectionTitle = value; }
        }
        public virtual string ObjectTitle
        {
            get { return _ObjectTitle; }
            set { _ObjectTitle = value; }
        }
        public virtual string SelectionProperties
        {
            get { return _SelectionProperties; }
            set
            {
                // The string overload turns the value into a FieldNameList. On failure it throws
                // with the whole value and the layout name, and the previous selection is kept.
                if (GetFieldListIncludedInLayout(value))
                    _SelectionProperties = value;
                else
                    throw new Exception("DataLayout.SelectionProperties.Set FAILED!  One or more of the following fields:" + value + " does not exist in " + (string)ObjectName);
            }
        }
        public virtual bool GetFieldListIncludedInLayout(FieldNameList fnl)  //c20130819 may also be wise to change the _SelectionProperties variable from string to fnl now.  Would increase performance.
        {
            bool b = true;
            // Stops at the first missing name. An empty list returns true.
            foreach (FieldName fn in fnl.ToArray())
            {
                if (ContainsField(fn) == false)
                {
                    b = false;
                    break;
                }
            }
            return b;
        }
        public virtual bool GetFieldListIncludedInLayout(string sFieldNames)
        {
            FieldNameList fnl = new FieldNameList(sFieldNames);
            return GetFieldListIncludedInLayout(fnl);
        }
        /// <summary>
        /// Returns a List of BasicFieldDef objects that exist in the DataLayout. - SEE ALSO: SelectedFields
        /// </summary>
        public virtual List<BasicFieldDef> Fields
        {
            get { return _Fields; }
        }
        public virtual Dictionary<FieldName, BasicFieldDef> FieldByName
        {
            get { return _FieldByName; }
        }

        public virtual bool ContainsField(FieldName fieldname)
        {
            // Only FieldByName is consulted, so a definition added to Fields alone does not count.
            return FieldByName.ContainsKey(fieldname);
        }

        public virtual SyncGroup SyncGroup
        {
            get { return _SyncGroup; }
            set { _SyncGroup = value; }
        }
        /// <summary>
        /// Takes the singleton once, when the type is initialized, and shares it among all layouts.
        /// </summary>
        public static DO_Singleton DO = DO_Singleton.Instance;
    }


}
