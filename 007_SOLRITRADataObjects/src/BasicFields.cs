/*
 * Extends the field list with readers that build fields by ID from the definitions in
 * DO_Singleton, and with writers that wrap the serialized data in a RawBuffer or PatchObjectBuffer
 * together with the record Guid. The rec_guid field travels outside the byte array: writers put it
 * into the buffer's REC_GUID, and readers copy it back after decoding. ReadALL rebuilds the list
 * from scratch, Incorporate merges values into the existing fields, and ReadData refills only the
 * fields already present.
 */
using SOLRITRA.SimpleLib;
using System.Collections.Generic;
using System.IO;
namespace SOLRITRA.DataObjects
{
    public class BasicFields : BasicFieldList
    {
        public BasicFields()
        {
        }
        public void ReadALLFromByteArray(byte[] baData)
        {
            Clear();
            System.IO.MemoryStream ms = new System.IO.MemoryStream(baData);
            int fc = Streamer.ReadUIntVarIntAsInt(ms);
            for (int fi = 0; fi < fc; ++fi)
            {
                FieldID fID = (FieldID)Streamer.ReadUIntVarIntAsInt(ms);
                // Each field takes its name, type and length from the definition registered for
                // its ID. Add then skips any name already decoded earlier from the same buffer.
                BasicField bf = new BasicField(DO_Singleton.Instance.BasicFieldDefByID[fID]);
                bf.ReadFromStream(ms);
                Add(bf);
            }
        }
        public void IncorporateByteArray(byte[] baData)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream(baData);
            int fc = Streamer.ReadUIntVarIntAsInt(ms);
            for (int fi = 0; fi < fc; ++fi)
            {
                FieldID fID = new FieldID((uintSOLRITRA)Streamer.ReadUIntVarIntAsInt(ms));
                BasicField bf = new BasicField(DO_Singleton.Instance.BasicFieldDefByID[fID]);
                bf.ReadFromStream(ms);
                // An existing field keeps its object and takes only the new value, while an unseen
                // ID is appended, so repeated patches build up into one record.
                if (this._FieldByID.ContainsKey(fID))
                    this._FieldByID[fID].Value = bf.Value;
                else
                    Add(bf);
            }
        }
        public void ReadDataFromRawBuffer(RawBuffer rb)
        {
            ClearData();
            ReadDataFromByteArray(rb.ByteArray);
            // The Guid is copied in after decoding because the writers leave rec_guid out of the
            // byte array by default.
            if (ContainsField("rec_guid"))
                FieldByName["rec_guid"].AsGuid = rb.REC_GUID;
        }
        public void ReadALLFromRawBuffer(RawBuffer rb)
        {
            ReadALLFromByteArray(rb.ByteArray);
            if (ContainsField("rec_guid"))
                this["rec_guid"].AsGuid = rb.REC_GUID;
        }
        public void ReadFromPatchObjectBuffer(PatchObjectBuffer objectBuffer)
        {
            ReadALLFromByteArray(objectBuffer.ByteArray);
            if (ContainsField("rec_guid"))
                this["rec_guid"].AsGuid = objectBuffer.REC_GUID;
        }
        public override byte[] WriteToByteArray(bool OnlyNonDefaultData = true, bool ExcludeREC_GUID = true, bool NoBlobs = true)
        {
            System.IO.MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream();
            List<BasicField> bfws = new List<BasicField>();
            foreach (BasicField bf in _Fields)
                if (!ExcludeREC_GUID || bf.Name != "rec_guid")
                    if (!OnlyNonDefaultData || bf.IsNotDefault)
                        if (!NoBlobs || bf.DataType != DataTypeRMS.Blob)
                            bfws.Add(bf);
            ms.WriteCount(bfws.Count);
            foreach (BasicField bf in bfws)
            {
                ms.WriteFieldID(bf.FieldID);
                bf.WriteToStream(ms);
            }
            return ms.ToArray();
        }
        /// <summary>
        /// Writes exactly the given fields in the given order with no filtering, so rec_guid or
        /// blobs are included if the caller lists them.
        /// </summary>
        public byte[] WriteToByteArray(List<BasicField> fieldList)
        {
            System.IO.MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream();
            int fc = fieldList.Count;
            ms.WriteCount(fc);
            for (int fi = 0; fi < fieldList.Count; ++fi)
            {
                BasicField bf = fieldList[fi];
                ms.WriteFieldID(bf.FieldID);
                bf.WriteToStream(ms);
            }
            return ms.ToArray();
        }
        public PatchObjectBuffer WriteToPatchObjectBuffer(bool isCreate)
        {
            PatchObjectBuffer rb = null;
            if (ContainsField("rec_guid"))
                rb = new PatchObjectBuffer(this["rec_guid"].AsGuid);
            else
                rb = new PatchObjectBuffer();
            // isCreate is passed as OnlyNonDefaultData. A create patch stores only non-default
            // values, while an update writes every field except rec_guid and blobs, so a value
            // returned to its default is still sent.
            rb.ByteArray = WriteToByteArray(isCreate);
            rb.IsCreate = isCreate;
            return rb;
        }
        public RawBuffer WriteToRawBuffer(bool OnlyNonDefaultData = true)
        {
            RawBuffer rb = null;
            // Without a rec_guid field, the buffer keeps Guid.Empty.
            if (ContainsField("rec_guid"))
                rb = new RawBuffer(this["rec_guid"].AsGuid);
            else
                rb = new RawBuffer();
            rb.ByteArray = WriteToByteArray(OnlyNonDefaultData);
            return rb;
        }
        public RawBuffer WriteToRawBuffer(List<BasicField> fieldList)
        {
            RawBuffer rb = null;
            if (ContainsField("rec_guid"))
                rb = new RawBuffer(this["rec_guid"].AsGuid);
            else
                rb = new RawBuffer();
            rb.ByteArray = WriteToByteArray(fieldList);
            return rb;
        }
        public List<BasicField> GetLimitedFieldList(bool OnlyNonDefaultData = true, bool ExcludeREC_GUID = true, bool NoBlobs = true)
        {
            List<BasicField> LimitedFieldList = new List<BasicField>();
            foreach (BasicField bf in _Fields)
            {
                bool bAllow = true;
                if (ExcludeREC_GUID && bf.Name == "rec_guid")
                    bAllow = false;
                else if (OnlyNonDefaultData && !bf.IsNotDefault)
                    bAllow = false;
                else if (NoBlobs && bf.DataType == DataTypeRMS.Blob)
                    bAllow = false;
                if (bAllow)
                    LimitedFieldList.Add(bf);
            }
            return LimitedFieldList;
        }
    }
}
