/*
 * Provides one shared instance that turns DataTables into protobuf streams and back, and builds
 * empty DataTables from a text column layout. Serialization writes into a stream taken from
 * MemoryStreamProvider and returns it without rewinding it. Deserialization rewinds the stream
 * before reading it. Table building runs under a lock and maps each "name:TYPE" pair to a column
 * type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using ProtoBuf;
using ProtoBuf.Data;
using SOLRITRA.SimpleLib;
using DataTransferObjects;

namespace SyncAPIGlobalV2 {
  public class DynamicTypeHandler {
    private static readonly Lazy<DynamicTypeHandler> lazy = new Lazy<DynamicTypeHandler>(() => new DynamicTypeHandler());

    public static DynamicTypeHandler Instance => lazy.Value;

    private AssemblyBuilder dynamicAssembly;
    private ModuleBuilder dynamicModule;

    public void NoOp() {
      //Nothing.. just an entry point for other static stuff..
    }

    // Serialize a DataTable to a MemoryStream
    public MemoryStream SerializeDataTable(DataTable dataTable) {
      MemoryStream MemoryStream = MemoryStreamProvider.Instance.GetMemoryStream();

      // The stream is left at its end after writing, so a caller must rewind it before reading, as
      // DeserializeDataTable does.
      DataSerializer.Serialize(MemoryStream, dataTable);

      return MemoryStream;
    }

    // Deserialize a MemoryStream back to a DataTable
    public DataTable DeserializeDataTable(MemoryStream MemoryStream) {
      DataTable dataTable = new DataTable();
      // Rewinding lets a stream passed straight from SerializeDataTable be read without the caller
      // resetting it.
      MemoryStream.Position = 0; // Reset position
      using (var reader = DataSerializer.Deserialize(MemoryStream)) {
        dataTable.Load(reader);
      }
      return dataTable;
    }

    object typeLock = new object();
    Dictionary<string, Type> typeDictionary = new Dictionary<string, Type>();

    private DynamicTypeHandler() {
      // Create dynamic assembly...
      dynamicAssembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("RMSDynamicAssembly"), AssemblyBuilderAccess.Run);
      dynamicModule = dynamicAssembly.DefineDynamicModule("MyDynamicAssemblyModule");
    }

    public DataTable CreateDataTable(string typeName, string typeStructure) {
      lock (typeLock) {
        DataTable dataTable = new DataTable(typeName);
        // typeStructure is a comma-separated list of name:type pairs; "Id:INT64,Name:string" gives
        // a long Id column and a string Name column, with type names matched through ToUpper.
        var columns = typeStructure.Split(',');
        foreach (var column in columns) {
          var colattrs = column.Split(':');
          var name = colattrs[0];
          var type = colattrs[1].ToUpper();
          Type colType = null;
          switch (type) {
            case "STRING":
              colType = typeof(string);
              break;
            case "DECIMAL":
              colType = typeof(decimal);
              break;
            case "INT64":
              colType = typeof(long);
              break;
            // SINGLE is stored as a decimal column, the same as DECIMAL.
            case "SINGLE":
              colType = typeof(decimal);
              break;
            case "DATETIME":
              colType = typeof(DateTime);
              break;
            case "BYTE[]":
              colType = typeof(byte[]);
              break;
            // Any other type name, such as INT32 or BOOLEAN, aborts the whole table with a generic
            // exception.
            default:
              throw new Exception("Type not handled");
          }

          // A repeated column name makes Columns.Add throw DuplicateNameException.
          dataTable.Columns.Add(name, colType);
        }

        return dataTable;
      }
    }
  }
}
