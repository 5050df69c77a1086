using System.Collections.Generic;
using System.Linq;
using System.IO;
using SOLRITRA.SimpleLib;
using System;
using DataTransferObjects;

namespace DataTransferObjects
{
    /// <summary>
    /// One chunk of a synced table: the records plus tombstones that mark deleted records. Records
    /// are matched by rec_guid_GUID.
    /// </summary>
    public class CollectionSegment<T> where T : DataTransferObject, new()
    {
        public CollectionSegment()
        {
        }

        public List<T> RecordList = new List<T>();
        public List<SYNC_TOMBSTONE_dto> TombstoneList = new List<SYNC_TOMBSTONE_dto>();

        /// <summary>
        /// Gets or sets the ResponseWriter.
        /// </summary>
        public DataTransferStreamWriter ResponseWriter { get; set; }

        public byte[] SegmentHash { get; set; }
        public int SegmentLength { get; set; }
        /// <summary>
        /// A segment that holds only tombstones is not empty, because it still carries deletes.
        /// </summary>
        public bool IsEmpty { get { return RecordList.Count == 0 && TombstoneList.Count == 0; } }

        /// <summary>
        /// When syncTombstones is true, records that have a matching tombstone are dropped and
        /// RecordList is replaced before writing. The tombstones are still written so the receiver
        /// removes its own copies.
        /// </summary>
        public void SaveToStream(MemoryStream stream, bool syncTombstones)
        {
            if (syncTombstones == true)
            {
                Dictionary<Guid, T> recsByGuid = this.RecordList.GetDictionary(x => x.rec_guid_GUID);
                foreach (SYNC_TOMBSTONE_dto trec in this.TombstoneList)
                {
                    if (recsByGuid.ContainsKey(trec.ts_rec_guid_GUID))
                        recsByGuid.Remove(trec.ts_rec_guid_GUID);
                }
                this.RecordList = recsByGuid.Values.ToList();
            }

            // Records are written before tombstones, and LoadFromStream reads them in the same
            // order. Change both methods together.
            DTOLib.Serialize(this.RecordList, stream);
            DTOLib.Serialize(this.TombstoneList, stream);
        }

        public void LoadFromStream(MemoryStream stream)
        {
            this.RecordList = DTOLib.Deserialize<T>(stream);
            this.TombstoneList = DTOLib.Deserialize<SYNC_TOMBSTONE_dto>(stream);
        }


        /// <summary>
        /// IsOnServer is passed through as syncTombstones, so tombstoned records are dropped only
        /// when this is true. The returned writer keeps the memory stream as its source.
        /// </summary>
        public DataTransferStreamWriter SaveToFile(string fileName, KeyRMS key, bool IsOnServer = true)
        {

            DataTransferStreamWriter writer = new DataTransferStreamWriter();
            MemoryStream memoryStream = MemoryStreamProvider.Instance.GetMemoryStream();

            writer.Key = key;

            SaveToStream(memoryStream, IsOnServer);
            writer.SourceStream = memoryStream;
            writer.SaveToFile(fileName);

            return writer;
        }

        public long LoadFromFile(string fileName, KeyRMS key)
        {
            DataTransferStreamReader reader = new DataTransferStreamReader();

            reader.ReadFromFile(fileName, key);
            LoadFromStream(reader.SourceStream);

            // Returns the length of the stream that was read from the file, not the number of
            // records.
            return reader.SourceStream.Length;
        }




        /// <summary>
        /// This method takes a partial data set for a given collection and merses the data into the 
        /// current collection segment. This is likely used to chunk down very large list of records into seperate 
        /// transmissions adding then adding all the segments back together at the receiving app
        /// </summary>
        /// <param name="newSegment">The collection segment to merge</param>
        public void MergeSegmentData(CollectionSegment<T> newSegment, bool isLastSegment)
        {

            // Tombstones from the new segment are applied to the existing records before its
            // records are added. Example: existing A and B, incoming tombstone A and record A′
            // gives B and A′.
            var recsByGuid = this.RecordList.GetDictionary(x => x.rec_guid_GUID);

            foreach (SYNC_TOMBSTONE_dto trec in newSegment.TombstoneList)
            {
                if (recsByGuid.ContainsKey(trec.ts_rec_guid_GUID))
                    recsByGuid.Remove(trec.ts_rec_guid_GUID);
            }

            // Merge the rec list
            foreach (T rec in newSegment.RecordList)
            {
                // If the record already exits the existing record will be replaced with the imcomming
                // becaause the newest data will always be the last one pushed but it is also allways sent last
                recsByGuid[rec.rec_guid_GUID] = rec;
            }

            // Handle the tombstone list, the idea is that the only tombstone records that should be shared between 
            // receivers are the tombstones that have already been applied and therefore the seg list on any subsequent record should be empty.
            if (isLastSegment == true)
            {
                // If the last segment has been sent all the records have been applied so the tombstone are not needed anymore
                this.TombstoneList = new List<SYNC_TOMBSTONE_dto>();
            }
            else
            {
                // The segment is not the last and the new tombstones need to be pumped in
                foreach (SYNC_TOMBSTONE_dto trec in newSegment.TombstoneList)
                {
                    // Tombstones build up across non-final segments. The final segment clears all
                    // of them, including ones added earlier.
                    this.TombstoneList.Add(trec);
                }
            }

            // The resulting order follows the dictionary, not the order in which records arrived.
            this.RecordList = recsByGuid.Values.ToList();
        }
    }
}
