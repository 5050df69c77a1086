/*
 * Exposes a ClientObjectsCollection<T> through IClientObjects by forwarding UIMetaData, Source,
 * View and Count to the wrapped collection, so the values always match the collection's current
 * state. The implicit conversion on ClientObjectsCollection<T> creates these adapters.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace SOLRITRA.DataObjects
{
    using System.Collections;
    using System.ComponentModel;
    using Client.WPF.RMS.DataContexts.Collections;
    using SOLRITRA.SimpleLib;

    public class ClientObjectsCollectionAdapter<T> : IClientObjects where T : class
    {
        private void UseEvents()
        {
            ClientDataObjectSelected?.Invoke(this, EventArgs.Empty);
        }
        public event EventHandler<object> ClientDataObjectSelected;
        private readonly ClientObjectsCollection<T> collection;

        public ClientObjectsCollectionAdapter(ClientObjectsCollection<T> collection)
        {
            this.collection = collection;
        }
        public UIMetaData UIMetaData => this.collection.UIMetaData;

        public IEnumerable Source => this.collection.Source;

        public ICollectionView View => this.collection.View;

        public int Count => this.collection.Count;
    }
}
