/*
 * Holds one named, typed value that starts at its data type's default and is serialized through
 * that data type's own stream reader and writer. A field is built either from a field definition
 * or from an explicit name, type, ID and length. Its FieldID may be assigned later, but only while
 * it is still empty. IsNotDefault decides whether the value differs from the default, with special
 * handling for the two date types.
 */
using SOLRITRA.SimpleLib;
using System;
using System.IO;
namespace SOLRITRA.DataObjects
{
    public class BasicField
    {
        protected string _Name;
        protected DataTypeRMS _DataType;
        protected FieldID _FieldID;
        protected int _MaxLength;
        protected object _Value;
        public BasicField(BasicFieldDef bfdPassed)
        {
            _Name = (string)bfdPassed.FieldName;
            _FieldID = bfdPassed.FieldID;
            _DataType = bfdPassed.DataType;
            _Value = _DataType.GetDefaultValue();
            _MaxLength = bfdPassed.MaxLength;
        }
        public BasicField(string fnPassed, DataTypeRMS dtPassed, FieldID fieldID, int MaxLength = -1)
        {
            _Name = fnPassed;
            _DataType = dtPassed;
            _FieldID = fieldID;
            _Value = _DataType.GetDefaultValue();
            _MaxLength = MaxLength;
        }
        public string Name
        {
            get
            {
                return _Name;
            }
        }
        public virtual DataTypeRMS DataType
        {
            get
            {
                return _DataType;
            }
        }
        public virtual FieldID FieldID
        {
            get
            {
                return _FieldID;
            }
            set
            {
                // An ID can be assigned only once; setting it when it is already non-empty throws,
                // so list code that assigns IDs depends on fields arriving with an empty ID.
                if (!_FieldID.IsNullOrEmpty())
                    throw new Exception("BasicField.FieldID should only be set once for Field:" + _Name);
                _FieldID = value;
            }
        }
        public virtual int MaxLength
        {
            get
            {
                return _MaxLength;
            }
        }
        public virtual object Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
            }
        }
        public virtual bool IsNotDefault
        {
            get
            {
                // The two date types are judged by whether they hold a value, so any set date
                // counts as non-default. Other types are compared with a fresh default value
                // through Equals.
                switch (_DataType)
                {
                    case DataTypeRMS.Date:
                        return !((Date)_Value).IsNull;
                    case DataTypeRMS.DateTimeNullable:
                        return ((DateTime?)_Value).HasValue;
                    default:
                        return !_DataType.GetDefaultValue().Equals(_Value);
                }
            }
        }
        public virtual void WriteToStream(Stream sPassed)
        {
            _DataType.WriteToStream(sPassed, _Value);
        }
        public virtual void ReadFromStream(Stream s)
        {
            _Value = _DataType.ReadFromStream(s);
        }
        public virtual Guid AsGuid
        {
            get
            {
                // The value may hold a raw byte array, for example after reading from a stream, or
                // a Guid. A byte array must be 16 bytes long to become a Guid, and any other
                // non-Guid value makes the cast throw.
                if (_Value is byte[])
                    return new Guid(_Value as byte[]);
                return (Guid)_Value;
            }
            set
            {
                _Value = value;
            }
        }
    }
    public class Generate
    {
        public Generate()
        {
        }
    }
}
