/*
 * Mutable record for one server call. It carries the outgoing request stream, the callbacks, the
 * response stream, status and timing, the result, and flags for offline handling and package
 * recreation. Text fields and dictionaries start non-null, so readers need not check them. The
 * transaction feedback dictionary is keyed by change-entry guid.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ServerInvoke
{
    public class ServerInvocation
    {
        public string Title { get; set; } = "Server Request";
        public string ResultText { get; set; } = "";

        public bool CollectionIsLatest { get; set; }

        public Dictionary<string, object> AttachedObjects = new Dictionary<string, object>();

        public Action<ServerInvocation> clientCallback;

        public MemoryStream Request { get; set; }

        public Action<ServerInvocation> ResponseHandler { get; set; }

        public MemoryStream ResponseStream { get; set; }

        public ServerInvocationStatus Status { get; set; }

        public DateTime? ReponsePackageCreationTime { get; set; }

        public object ResultObject { get; set; }

        public string EndUserMessageOnError { get; set; } = string.Empty;

        public bool CallResponseHandlerOffline { get; set; } = false;

        /// <summary>
        /// Only Call this once on package recreate.
        /// </summary>
        public bool RequestOnceOnly { get; set; } = false;

        // transaction uses
        public Dictionary<System.Guid, UserConflictFeedback> UserFeedbackByChangeEntryGuid = new Dictionary<System.Guid, UserConflictFeedback>();
    }
}
