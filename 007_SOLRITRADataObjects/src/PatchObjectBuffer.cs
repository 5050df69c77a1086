/*
 * Carries one record change: the record Guid, a create flag and the serialized field data, written
 * to and read from a stream in that order. DirtyFields can record a transaction number for each
 * changed field, but it is not part of the stream. GetDataString decodes the data through
 * BasicFields for display.
 */
using SOLRITRA.SimpleLib;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
namespace SOLRITRA.DataObjects
{
    public class PatchObjectBuffer
    {
        public Dictionary<FieldID, int> DirtyFields;
        public bool IsCreate;
        protected Guid rec_GUID = Guid.Empty;
        protected byte[] byteArray = new byte[0];
        public void SetDirty(FieldID fieldID, int TransNo)
        {
            // The dictionary is created on the first SetDirty, so it stays null until then. A
            // later call for the same ID overwrites its number.
            if (DirtyFields == null)
                DirtyFields = new Dictionary<FieldID, int>();
            DirtyFields[fieldID] = TransNo;
        }
        public PatchObjectBuffer()
        {
        }
        public bool ReadFromStream(Stream s)
        {
            bool bResults = true;
            // The read order must mirror WriteToStream. A read error is not caught here, and the
            // method returns true whenever it finishes.
            rec_GUID = Streamer.ReadGuid(s);
            IsCreate = Streamer.ReadBool(s);
            byteArray = Streamer.ReadByteArray(s);
            return bResults;
        }
        public PatchObjectBuffer(Guid REC_GUID)
        {
            rec_GUID = REC_GUID;
        }
        public Guid REC_GUID
        {
            get { return rec_GUID; }
            set { rec_GUID = value; }
        }
        public byte[] ByteArray
        {
            get
            {
                return byteArray;
            }
            set { byteArray = value; }
        }

        public void WriteToStream(Stream s)
        {
            s.WriteGuid(this.rec_GUID);
            s.WriteBool(this.IsCreate);
            s.WriteByteArray(byteArray);
        }
        public string GetDataString(DataLayout dataLayout, bool separateLines = false)
        {
            BasicFields basicFields = new BasicFields();
            basicFields.ReadFromPatchObjectBuffer(this);
            StringBuilder sbFinal = new StringBuilder();
            foreach (BasicField bf in basicFields.Fields)
            {
                // Each field is shown as "[id:name]value", either run together or one per line.
                if (separateLines)
                    sbFinal.AppendLine("[" + bf.FieldID.ToString() + ":" + bf.Name + "]" + bf.Value.ToString());
                else
                    sbFinal.Append("[" + bf.FieldID.ToString() + ":" + bf.Name + "]" + bf.Value.ToString());
            }
            return sbFinal.ToString();
        }
    }
}
