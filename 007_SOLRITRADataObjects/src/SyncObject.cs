/*
 * Stores per-object field values keyed by field id and announces property changes through one
 * handler shared by all instances. GetValue and both sides of the int indexer go through
 * _BasicFields, adding a field from its shared definition on the first write. The object also
 * keeps an edit mode, an original byte array, a set of dirty field ids and a sync version that
 * starts at 0. Delete does nothing at this level.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Linq.Expressions;

using SOLRITRA.SimpleLib;
using System.ComponentModel.DataAnnotations;

namespace SOLRITRA.DataObjects
{
    public partial class SyncObject : DataObjectRMS
    {
        #region ValidationSeverity Enum
        public enum ValidationSeverity {Warning, Error};
        #endregion

        protected EditMode _EditMode;
        protected byte[] _OriginalByteArray;

        /// <summary>
        /// The field is static, so one handler serves every SyncObject. Assigning a new handler
        /// replaces the previous one, and while it is null no change is reported.
        /// </summary>
        public static Action<SyncObject, string> StaticPropertyChangedAction;

        /// <summary>
        /// Each field id can appear only once, however many times it is marked.
        /// </summary>
        protected HashSet<FieldID> _DirtyHash = new HashSet<FieldID>();

        protected SyncVersion __sync_ver = new SyncVersion(0);

        public override Guid ObjectGuid
        {
            get { return _ObjectGuid; }
        }

        #region GetValue
        public virtual object GetValue(FieldID fID)
        {
            // GetValue converts the id to int and reads through the virtual indexer, so an
            // override of either changes what both return.
            return this[fID.ToInt()];
        }

        /// <summary>
        /// Field values the object holds itself, such as Local fields, keyed by field id.
        /// </summary>
        protected BasicFields _BasicFields = new BasicFields();

        /// <summary>
        /// A field not yet held reads as null. Setting one adds it from its definition in
        /// DO_Singleton.
        /// </summary>
        public virtual object this[int iFieldID]
        {
            get
            {
                BasicField bf = _BasicFields.FindField((FieldID)iFieldID);
                return bf == null ? null : bf.Value;
            }
            set
            {
                FieldID fID = iFieldID;
                // A field is added only on its first write, and its definition must exist in
                // BasicFieldDefByID for this id.
                if (!_BasicFields.ContainsField(fID))
                    _BasicFields.Add(new BasicField(DO_Singleton.Instance.BasicFieldDefByID[fID]));
                // Writing null still adds the field, but the getter returns null both for a field
                // that holds null and for one never set, so readers cannot tell the two apart.
                _BasicFields[fID].Value = value;
            }
        }
        #endregion

        #region NotifyTransactionPropertyChanged
        protected virtual void NotifyTransactionPropertyChanged(string PropertyName)
        {
            if (StaticPropertyChangedAction != null)
            {
                // The handler receives the object and the property name, with no old or new value.
                StaticPropertyChangedAction(this, PropertyName);
            }
        }
        #endregion

        #region Delete
        public override void Delete()
        {
            // to be implemented by the child
        }
        #endregion

        #region sync_ver
        /// <summary>
        /// With no setter here, the version stays at SyncVersion(0) unless a subclass or other code
        /// in this class writes __sync_ver.
        /// </summary>
        public virtual SyncVersion sync_ver
        {
            get { return __sync_ver; }
        }
        #endregion
    }
}
