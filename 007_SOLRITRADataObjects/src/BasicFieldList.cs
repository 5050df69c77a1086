/*
 * Keeps an ordered list of BasicField values and two indexes, one by FieldID and one by name, that
 * every adding method updates together. The data is serialized as a count followed by ID/value
 * pairs. The list can be rebuilt from a DataLayout's definitions or from UI property descriptions,
 * or grown with Add, which gives sequential IDs to fields that lack one. Reading reuses the
 * existing fields, so the list must already hold a field for every ID found in the data.
 */
using SOLRITRA.SimpleLib;
using System.Collections.Generic;
namespace SOLRITRA.DataObjects
{
    public class BasicFieldList
    {
        /// <summary>
        /// Counter for generated IDs. It is incremented before use, so the first generated ID is 1,
        /// and Clear does not reset it.
        /// </summary>
        protected int _iNextFieldID;
        protected List<BasicField> _Fields = new List<BasicField>();
        protected Dictionary<FieldID, BasicField> _FieldByID = new Dictionary<FieldID, BasicField>();
        protected Dictionary<string, BasicField> _FieldByName = new Dictionary<string, BasicField>();
        public BasicFieldList()
        {
        }
        public BasicFieldList(DataLayout datalayout)
        {
            MakeBasicFieldsMatchLayout(datalayout);
        }
        public void MakeBasicFieldsMatchLayout(DataLayout datalayout)
        {
            // All three collections are cleared first. Dictionary.Add throws if two definitions
            // share an ID or a name.
            Clear();
            foreach (BasicFieldDef bfd in datalayout.Fields)
            {
                BasicField bf = new BasicField(bfd);
                _Fields.Add(bf);
                _FieldByID.Add(bf.FieldID, bf);
                _FieldByName.Add(bf.Name, bf);
            }
        }
        public void MakeBasicFieldsMatchProperties(Dictionary<string, UIPropertyInfo> uiPropertyInfos)
        {
            Clear();
            foreach (UIPropertyInfo uiPropertyInfo in uiPropertyInfos.Values)
            {
                FieldID FID = uiPropertyInfo.FieldID;
                // A property without an ID gets the next generated one; for example, with the
                // counter at 2, it gets ID 3.
                if ((uintSOLRITRA)FID == null)
                {
                    _iNextFieldID++;
                    FID = new FieldID((uintSOLRITRA)_iNextFieldID);
                }
                BasicField bfField = new BasicField(uiPropertyInfo.Name, uiPropertyInfo.DataType, FID, uiPropertyInfo.MaxLength);
                _Fields.Add(bfField);
                _FieldByID.Add(bfField.FieldID, bfField);
                _FieldByName.Add(bfField.Name, bfField);
            }
        }
        public List<BasicField> Fields
        {
            get
            {
                return _Fields;
            }
        }
        public int Count
        {
            get
            {
                return _Fields.Count;
            }
        }
        public Dictionary<FieldID, BasicField> FieldByID
        {
            get
            {
                return _FieldByID;
            }
        }
        public Dictionary<string, BasicField> FieldByName
        {
            get
            {
                return _FieldByName;
            }
        }
        public void Clear()
        {
            _Fields.Clear();
            _FieldByID.Clear();
            _FieldByName.Clear();
        }
        public void Add(BasicField bf)
        {
            // A field whose name is already present is ignored, and the first field with that name
            // is kept. A new name whose ID is already taken still throws from Dictionary.Add.
            if (!_FieldByName.ContainsKey(bf.Name))
            {
                _Fields.Add(bf);
                if (bf.FieldID.IsNullOrEmpty())
                {
                    ++_iNextFieldID;
                    bf.FieldID = new FieldID((uintSOLRITRA)_iNextFieldID);
                }
                _FieldByID.Add(bf.FieldID, bf);
                _FieldByName.Add(bf.Name, bf);
            }
        }
        /// <summary>
        /// Resets every value to its data type's default but keeps the fields, so a later read
        /// leaves any field missing from the data at its default.
        /// </summary>
        public void ClearData()
        {
            foreach (BasicField bf in _Fields)
                bf.Value = bf.DataType.GetDefaultValue();
        }
        public bool ContainsField(string basicfieldname)
        {
            return _FieldByName.ContainsKey(basicfieldname);
        }
        public bool ContainsField(FieldID fID)
        {
            return _FieldByID.ContainsKey(fID);
        }
        public BasicField FindField(string basicfieldname)
        {
            BasicField bf = null;
            if (_FieldByName.ContainsKey(basicfieldname))
                bf = _FieldByName[basicfieldname];
            return bf;
        }
        public BasicField FindField(FieldID fID)
        {
            BasicField bf = null;
            if (_FieldByID.ContainsKey(fID))
                bf = _FieldByID[fID];
            return bf;
        }
        public BasicField this[string basicfieldname]
        {
            get
            {
                if (!_FieldByName.ContainsKey(basicfieldname))
                    throw new System.Exception("BasicFields[" + basicfieldname + "] - no such FieldName");
                return _FieldByName[basicfieldname];
            }
        }
        public BasicField this[FieldID fID]
        {
            get
            {
                if (!_FieldByID.ContainsKey(fID))
                    throw new System.Exception("BasicFields[" + ((string)fID) + "] - no such FieldName");
                return _FieldByID[fID];
            }
        }
        public void ReadDataFromByteArray(byte[] baData)
        {
            ClearData();
            System.IO.MemoryStream ms = new System.IO.MemoryStream(baData);
            // Each field ID in the data must already be in the list, or the dictionary lookup
            // throws and the remaining fields are not read.
            int fc = Streamer.ReadUIntVarIntAsInt(ms);
            for (int fi = 0; fi < fc; ++fi)
            {
                FieldID fID = new FieldID((uintSOLRITRA)Streamer.ReadUIntVarIntAsInt(ms));
                _FieldByID[fID].ReadFromStream(ms);
            }
        }
        public virtual byte[] WriteToByteArray(bool OnlyNonDefaultData = true, bool ExcludeREC_GUID = true, bool NoBlobs = true)
        {
            System.IO.MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream();
            List<BasicField> bfws = new List<BasicField>();
            // A field is written only if it passes all three filters: it is not rec_guid when
            // ExcludeREC_GUID is set, it is non-default when OnlyNonDefaultData is set, and it is
            // not a Blob when NoBlobs is set. With the default arguments, a record with only
            // rec_guid set writes a count of zero.
            foreach (BasicField bf in _Fields)
                if (!ExcludeREC_GUID || bf.Name != "rec_guid")
                    if (!OnlyNonDefaultData || bf.IsNotDefault)
                        if (!NoBlobs || bf.DataType != DataTypeRMS.Blob)
                            bfws.Add(bf);
            // The count comes before the pairs, so the filtering has to finish first;
            // ReadDataFromByteArray reads this same layout back.
            ms.WriteCount(bfws.Count);
            foreach (BasicField bf in bfws)
            {
                ms.WriteFieldID(bf.FieldID);
                bf.WriteToStream(ms);
            }
            return ms.ToArray();
        }
    }
}
