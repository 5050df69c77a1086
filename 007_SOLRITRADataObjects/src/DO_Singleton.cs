/*
 * Holds one shared set of layout and field-definition caches, plus a transaction that is created
 * when first needed, all reached through Instance. Layout lookups by name go through FindLayout
 * under LockLayoutChanges. Transaction numbers come from a per-instance counter, and Transaction
 * draws on it the first time it is read. The delegate fields at the end are slots for other code
 * to fill.
 */
using SOLRITRA.SimpleLib;
using System;
using System.Collections.Concurrent;

namespace SOLRITRA.DataObjects
{
    public class DO_Singleton
    {
        public static bool LayoutsLoaded = false;

        protected static DO_Singleton _instance = null;
        public static DO_Singleton Instance {
            get {
                // Racing threads may each build a DO_Singleton, but CompareExchange stores only
                // the first into _instance and the rest are dropped, so every caller gets the same
                // object.
                if (_instance == null)
                    System.Threading.Interlocked.CompareExchange(ref _instance, new DO_Singleton(), null);
                return _instance;
            }
        }
        public Guid SiteID = Guid.Empty;

        public readonly object LockLayoutChanges = new Object();
        public ConcurrentDictionary<int, DataLayout> Layouts = new ConcurrentDictionary<int, DataLayout>();  //b20100215 locking mechanics for these is a serious issue.

        //Key currently (used to be)DataLayout.ObjectName; would like to make this a FULLY QUALIFIED NAMESPACE
        public ConcurrentDictionary<ObjectName, DataLayout> LayoutByName = new ConcurrentDictionary<ObjectName, DataLayout>();
        public ConcurrentDictionary<FieldID, BasicFieldDef> BasicFieldDefByID = new ConcurrentDictionary<FieldID, BasicFieldDef>();

        public bool MetaDataLoaded = false;

        public virtual DataLayout FindLayout(ObjectName on)
        {
            DataLayout DL = null;
            // The check and the read happen under one lock, so they see the same dictionary state;
            // an unknown name returns null.
            lock (LockLayoutChanges)//this only refers to maintaining dictionary lookup integrity
            {
                if (LayoutByName.ContainsKey(on))
                    DL = LayoutByName[on];
            }
            return DL;
        }
        #region Generic Cache Manager Handles and Compatible Changes Managed
        public virtual void CreateDirectory(System.IO.DirectoryInfo dir)
        {
            try
            {
                // Recurses up to the first ancestor that exists and then creates the missing
                // directories outermost first. An exception at any level is caught and logged
                // here, so the caller never sees a failure.
                if (dir.Exists == false)
                {
                    CreateDirectory(dir.Parent);
                    dir.Create();
                }
            }
            catch (Exception)
            {
                StandardLogger.InfoBreak("");
            }
        }
        #endregion
        public override string ToString()
        {
            return "DO";
        }
        protected int myTransNo = 0;
        protected TransactionV1 myTransaction = null;

        public virtual int GetNextTransNo()
        {
            myTransNo++;
            return myTransNo;
        }

        public virtual TransactionV1 Transaction
        {
            get
            {
                // Built once, on first read, so SiteID must be set before then. If GetNextTransNo
                // has not been called before, this transaction gets number 1.
                if (myTransaction == null)
                    myTransaction = new TransactionV1(SiteID, GetNextTransNo());
                return myTransaction;
            }
        }

        public GetSyncRecordHandler GetSyncRecordHandler;
        public GetMetaData GetMetaData;
        public GetGroup GetGroup;
        public SetLevels SetAccessLevels;
        public EditDataObjectDelegate EditDataObject;
    }
}
