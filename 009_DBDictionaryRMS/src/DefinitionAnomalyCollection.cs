/*
 * A protobuf-serializable list of anomalies that also stores its own Count. Items is created on
 * the first Add or AddRange, and each add refreshes Count, but assigning Items directly does not.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace DBDictionaryRMS
{
	[ProtoContract]
	public class DefinitionAnomalyCollection
	{
		[ProtoMember(1)]
		public List<DefinitionAnomaly> Items { get; set; }
		[ProtoMember(2)]
		public int Count { get; set; }

		public DefinitionAnomalyCollection()
		{
			this.Count = 0;
		}

		public void Add(DefinitionAnomaly item)
		{
			VerifyItems();
			this.Items.Add(item);
			UpdateCount();
		}

		public void AddRange(IEnumerable<DefinitionAnomaly> collection)
		{
			VerifyItems();
			this.Items.AddRange(collection);
			UpdateCount();
		}

		private void VerifyItems()
		{
			if (this.Items == null)
				this.Items = new List<DefinitionAnomaly>();
		}

		private void UpdateCount()
		{
			if (this.Items != null)
				this.Count = this.Items.Count;
		}
	}
}
