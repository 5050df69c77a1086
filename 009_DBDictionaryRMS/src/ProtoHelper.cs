/*
 * Writes and reads a list as an Int32 item count followed by each item with a Base128 length
 * prefix, the format LoadDictionary uses to read its four blocks. Deserialize must start at the
 * count's position in a stream written this way.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DBDictionaryRMS
{
	public static class ProtoHelper
	{
		public static MemoryStream Serialize<T>(IEnumerable<T> collection)
		{
			var writer = MemoryStreamProvider.Instance.GetMemoryStream();
			Serialize<T>(collection, writer);
			// The stream position is left after the last item, so a caller must rewind before
			// reading it back.
			return writer;
		}

		public static MemoryStream Serialize<T>(IEnumerable<T> collection, MemoryStream MemoryStream)
		{
			var writer = MemoryStream;
			Streamer.WriteInt32(writer, collection.Count());
			foreach (var obj in collection)
			{
				Serializer.SerializeWithLengthPrefix(writer, obj, PrefixStyle.Base128);
			}
			return writer;
		}

		public static List<T> Deserialize<T>(MemoryStream MemoryStream)
		{
			var collection = new List<T>();
			var count = Streamer.ReadInt32(MemoryStream);
			for (var i = 0; i < count; i++)
			{
				var obj = Serializer.DeserializeWithLengthPrefix<T>(MemoryStream, PrefixStyle.Base128);
				collection.Add(obj);
			}
			return collection;
		}
	}
}
