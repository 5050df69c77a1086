/*
 * A named resource and its status text; names starting with "RMSDB" count as database resources.
 */
using System;
using ProtoBuf;

namespace DataTransferObjects.Custom
{
    [ProtoContract]
    [System.Diagnostics.DebuggerDisplay("Name={resource_name}, Status={status}")]
    public class RMS_RESOURCE_STATUS_ITEM_dto: DataTransferObject
    {
        #region Data Tag Numbers
        [ProtoMember(1)]
        public string resource_name { get; set; }

        [ProtoMember(2)]
        public string status { get; set; }

        #endregion

        #region Methods
        /// <summary>
        /// Returns the name from index 6 on, skipping "RMSDB" and one more character. "RMSDB_AB" (8
        /// characters) gives "AB", while "RMSDB_A" (7 characters) gives null because at least two
        /// characters must follow.
        /// </summary>
        public string GetDataBaseEroc()
        {
            if (resource_name.StartsWith("RMSDB") && resource_name.Length > 7)
            {
                    return resource_name.Substring(6);
            }

            return null;
 
        }

        public bool IsDatabaseResource()
        {
            return resource_name.StartsWith("RMSDB");
        }
        #endregion
    }
}
