/*
 * Contract for a client-side collection that exposes its raw source, a collection view over it,
 * its item count and its UI metadata. It also raises an event when an item is selected, and
 * UIInfoDataGrid and UIInfoSelectionGrid take it as their data source.
 */
using SOLRITRA.DataObjects;
using SOLRITRA.SimpleLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Client.WPF.RMS.DataContexts.Collections
{
    public interface IClientObjects
    {
        UIMetaData UIMetaData { get; }
            event EventHandler<object> ClientDataObjectSelected;
        System.Collections.IEnumerable Source { get; }

        ICollectionView View { get; }
        int Count { get; }
    }
}
