using System;
using System.Collections.Generic;

using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// Base for group objects; subclasses release their own resources by overriding Dispose(bool)
    /// and calling this one.
    /// </summary>
    public class GroupObject : IDisposable
    {
        protected SyncID _SyncID;
        protected bool myFullyLoaded;
        protected string MetaDataFileName;
        private bool alreadyDisposed;

        // to hold list of active readers & writers, handles queued readers & writers
        protected Dictionary<ObjectID, int> wrCounter = new Dictionary<ObjectID, int>();

        // Dispose pattern as a diagnostic measure
        ~GroupObject()
        {
        }
        public string ID
        {
            // The name of the runtime type followed by the string form of _SyncID, so different
            // types with one SyncID get different IDs.
            get { return this.GetType().Name + (string)_SyncID; }
        }

        public SyncVersion BlobVer
        {
            get { return null; }
        }

        public DateTime BlobDate
        {
            // A new value on every read.
            get { return DateTime.Now; }
        }

        public TimeSpan BlobTimeSpan
        {
            get { return TimeSpan.MinValue;  }
        }

        // Dispose pattern as a diagnostic measure
        protected virtual void Dispose(bool calledExplicitly)
        {
            // Every call is logged, including repeated ones; only the first one does the work.
            StandardLogger.Info("protected GroupObject.Dispose(" + calledExplicitly.ToString() + ")");
            if (alreadyDisposed)
                return;

            if (calledExplicitly)
            {
                // There is currently nothing that can be disposed in GroupObject
            }
            alreadyDisposed = true;
        }

        public void Dispose()
        {
            StandardLogger.Info("public GroupObject.Dispose()");
            Dispose(true);
            // Keeps the finalizer from running once disposal has been done explicitly.
            GC.SuppressFinalize(this);
        }

    }
}
