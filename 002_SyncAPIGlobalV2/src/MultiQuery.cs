/*
 * Describes batched SQL queries over the sync API. A MultiQueryRequest holds a list of
 * QueryRequest objects, each a QueryRequestStatement or a QueryRequestParts, and a
 * MultiQueryResponse returns QueryResponse entries with a result blob, a record count and a
 * response code. QueryRequest keeps the SQL text, the parameter and result type lists, and the
 * encoded parameter values. Its ParameterValues setters accept bytes only when they decode exactly
 * against the parameter types already set. QueryRequestParts builds its SQL from result column
 * names, a table name and a where clause. Every streamable class reads and writes itself as one
 * Base128 length-prefixed protobuf message.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.Collections.Generic;
using System.Text;

namespace SyncAPIGlobalV2
{
    [ProtoContract(SkipConstructor = true)]
    public class MultiQueryPartInfo : IStreamable
    {
        [ProtoMember(1, OverwriteList = true)]
        public System.Guid CacheDataRecGuid;
        [ProtoMember(2, OverwriteList = true)]
        public long Size;

        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }

    /// <summary>
    /// Pairs a name with its DataTypeRMS. Both are fixed at construction and cannot be changed
    /// afterwards.
    /// </summary>
    public class NamedDataTypeRMS
    {
        public readonly string Name;
        public readonly DataTypeRMS DataType;
        public NamedDataTypeRMS(string name, DataTypeRMS datatype)
        {
            Name = name;
            DataType = datatype;
        }
    }

    public class NamedDataTypeList : List<NamedDataTypeRMS>
    {
        /// <summary>
        /// Lowercases each name and adds it with AddToDelimitedString in list order. An empty list
        /// gives "", and a null Name would throw on ToLower.
        /// </summary>
        public string GetDelimitedNames()
        {
            var sb = new StringBuilder();
            foreach (var ndt in this)
            {
                sb.AddToDelimitedString(ndt.Name.ToLower());
            }

            return sb.ToString();
        }
    }

    public abstract class QueryBase
    {
        public abstract string QueryRequestClassName { get; }
        public abstract SyncID SyncID { get; set; }
        public abstract string SQL { get; }
        public abstract NamedDataTypeList ParameterTypes { get; }
        public abstract NamedDataTypeList ResultTypes { get; }
    }

    // A list of queries holds the concrete classes, so each one is tagged with its class.
    [ProtoContract]
    [ProtoInclude(100, typeof(QueryRequestStatement))]
    [ProtoInclude(101, typeof(QueryRequestParts))]
    public abstract class QueryRequest : QueryBase, IStreamable
    {
        protected SyncID _SyncID;
        protected string _SQL;
        /// <summary>
        /// The type lists start empty, so code that walks them, such as SetParameterValues, works
        /// before any type has been added.
        /// </summary>
        protected NamedDataTypeList _ParameterTypes = new NamedDataTypeList();
        protected NamedDataTypeList _ResultTypes = new NamedDataTypeList();
        /// <summary>
        /// Starts as an empty array, so the ParameterValues getters return an array even before any
        /// value has been accepted.
        /// </summary>
        protected byte[] _ParameterValues = new byte[0];

        public abstract void SaveToStream(System.IO.Stream s);
        public abstract void LoadFromStream(System.IO.Stream s);

        /// <summary>
        /// Checks that the bytes hold exactly one value per entry of _ParameterTypes, read in list
        /// order by DataStream.ReadByDataType, with nothing left over, and stores them only then.
        /// For example, with types [int, string], bytes holding those two values plus one stray
        /// byte leave Position one short of Length, and the check fails. No parameter types
        /// together with an empty array passes. A null array makes the MemoryStream constructor
        /// throw, and that, like any exception from the reader, returns false and keeps the old
        /// values.
        /// </summary>
        protected bool SetParameterValues(byte[] parametervalues)
        {
            var success = true;
            try
            {
                var ms = new System.IO.MemoryStream(parametervalues);
                foreach (var param in _ParameterTypes)
                {
                    DataStream.ReadByDataType(ms, param.DataType);
                }

                if (ms.Position != ms.Length)
                {
                    success = false;
                }

                if (success)
                {
                    _ParameterValues = parametervalues;
                }
            }
            catch (Exception)
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Gives the runtime name of the concrete class, such as "QueryRequestStatement", which
        /// MultiQueryRequest.RequestString lists.
        /// </summary>
        public override string QueryRequestClassName => GetType().Name;

        public override string SQL => _SQL;

        public override NamedDataTypeList ParameterTypes => _ParameterTypes;

        public override NamedDataTypeList ResultTypes => _ResultTypes;
    }

    /// <summary>
    /// Only SyncID and ParameterValues are protobuf members here. SQL and the type lists are not
    /// written by SaveToStream.
    /// </summary>
    [ProtoContract(SkipConstructor = true)]
    public class QueryRequestStatement : QueryRequest
    {
        public override void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public override void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        [ProtoMember(1, OverwriteList = true)]
        public override SyncID SyncID
        {
            get
            {
                return _SyncID;
            }
            set
            {
                _SyncID = value;
            }
        }

        /// <summary>
        /// The setter goes through SetParameterValues and ignores its result, so bytes that don't
        /// match _ParameterTypes leave the previous value in place with no error. The types
        /// therefore have to be set before any values are assigned, whether by code or during
        /// loading.
        /// </summary>
        [ProtoMember(2, OverwriteList = true)]
        public byte[] ParameterValues
        {
            get { return _ParameterValues; }
            set { SetParameterValues(value); }
        }
    }

    [ProtoContract(SkipConstructor = true)]
    public class QueryRequestParts : QueryRequest, IStreamable
    {
        protected string _TableName;
        protected string _WhereClause;

        public override void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public override void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        [ProtoMember(1, OverwriteList = true)]
        public override SyncID SyncID
        {
            get
            {
                return _SyncID;
            }
            set
            {
                _SyncID = value;
            }
        }

        [ProtoMember(2, OverwriteList = true)]
        public byte[] ParameterValues
        {
            get { return _ParameterValues; }
            set { SetParameterValues(value); }
        }

        /// <summary>
        /// The setters are private, so outside code can't assign these, but protobuf-net still
        /// fills them when loading.
        /// </summary>
        [ProtoMember(3, OverwriteList = true)]
        public string TableName { get { return _TableName; } private set { _TableName = value; } }
        [ProtoMember(4, OverwriteList = true)]
        public string WhereClause { get { return _WhereClause; } private set { _WhereClause = value; } }


        /// <summary>
        /// Builds "select &lt;names&gt; from &lt;TableName&gt; &lt;WhereClause&gt;" into _SQL, with
        /// the names lowercased by GetDelimitedNames. It throws when resulttypes is null or empty
        /// or when TableName is null or empty, and _SQL is then left unchanged. Only _SQL is
        /// assigned; the lists passed in are not stored.
        /// </summary>
        protected void BuildStatement(NamedDataTypeList resulttypes, NamedDataTypeList parametertypes)
        {
            if (resulttypes == null || resulttypes.Count == 0)
            {
                throw (new Exception(GetType().Name + ".SetTypes() can not use null/empty resulttypes"));
            }

            var sb = new StringBuilder("select ");
            sb.Append(resulttypes.GetDelimitedNames());

            sb.Append(" "); // gap
            sb.Append("from "); 

            if (String.IsNullOrEmpty(TableName))
            {
                throw (new Exception(GetType().Name + ".SetTypes() can not use null/empty tablename"));
            }
            sb.Append(TableName);

            sb.Append(" "); // gap
            // A null WhereClause appends nothing, so the SQL then ends in "from <TableName> ".
            sb.Append(WhereClause); // has it's own spaces
            _SQL = sb.ToString();
        }
    }

    /// <summary>
    /// Outcome of one query: a code and its text, the results as an encoded byte blob, and
    /// RecordCount.
    /// </summary>
    [ProtoContract(SkipConstructor = true)]
    public class QueryResponse : IStreamable
    {
        [ProtoMember(1, OverwriteList = true)]
        public SyncAPIResponseCode ResponseCode;
        [ProtoMember(2, OverwriteList = true)]
        public string ResponseString;
        [ProtoMember(3, OverwriteList = true)]
        public byte[] ResultBlob;
        [ProtoMember(4, OverwriteList = true)]
        public int RecordCount = 0;

        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }

    [ProtoContract(SkipConstructor = true)]
    public class MultiQueryRequest : SyncAPIRequestObject, SOLRITRA.SimpleLib.IStreamable
    {
        /// <summary>
        /// A new QueryRequest subclass needs its own ProtoInclude tag on QueryRequest, one not used
        /// by any other subclass, before instances of it can go through this list and come back as
        /// the same class.
        /// </summary>
        [ProtoMember(1, OverwriteList = true)]
        public List<QueryRequest> Queries
        {
            get
            {
                return _Queries;
            }
            set
            {
                _Queries = value;
            }
        }

        protected List<QueryRequest> _Queries = new List<QueryRequest>();

        public override SyncAPIRequestType RequestType => SyncAPIRequestType.MultiQuery;
        /// <summary>
        /// Lists each query's concrete class name with AddToDelimitedString in list order, so a
        /// statement followed by a parts query gives both names in that order. A null Queries gives
        /// "".
        /// </summary>
        public override string RequestString
        {
            get
            {
                var sb = new StringBuilder();
                if (Queries != null)
                {
                    foreach(var r in Queries)
                    {
                        sb.AddToDelimitedString(r.QueryRequestClassName);
                    }
                }

                return sb.ToString();
            }
        }
        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }

    [ProtoContract(SkipConstructor = true)]
    public class MultiQueryResponse : SyncAPIResponseObject, SOLRITRA.SimpleLib.IStreamable
    {
        /// <summary>
        /// Holds one QueryResponse per returned result. On load, OverwriteList replaces any list
        /// already held.
        /// </summary>
        [ProtoMember(1, OverwriteList = true)]
        public List<QueryResponse> QueryResults;

        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
