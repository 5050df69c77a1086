using SOLRITRA.SimpleLib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// Adds sorting, hard and soft filtering, and refresh over a bound collection.
    /// </summary>
    public interface IBoundEnumerable : IBoundMetaData, INotifyCollectionChanged, IEnumerable, System.ComponentModel.INotifyPropertyChanged, IDataState
    {
        #region INotifyPropertyChanged

        // This property was added as a convenience method, as you can use it in the XAML
        // instead of "BoundDocumentTypes.Count", as a compilation error will be thrown if
        // Count is not a property of the enumerable.
        int Count { get; }               //.OccupantList.Count           - Equivalent
        /// <summary>
        /// Async counterpart of Count for the same collection.
        /// </summary>
        int CountAsync { get; }          //.OccupantList.CountAsync      - Equivalent
        
        string SortDescription{ get;}

        /// <summary>
        /// Replaces the sort order with the given properties, in the order passed.
        /// </summary>
        void SetSortOptions(params UIPropertyInfo[] uipiList);

        List<SortOption> SortOptionList { get; }

        void Refresh();

        Type ElementType { get; }

        /// <summary>
        /// IgnoreFilter decides whether filtered-out objects are included in the result.
        /// </summary>
        object GuidListToList(GuidList gl, bool IgnoreFilter);

        bool Sorted { get; }
        bool Filtered { get; }

        /// <summary>
        /// Hard and soft filters are tested separately, so an object can pass one and fail the
        /// other.
        /// </summary>
        bool ObjectMatchesHardFilter(object oPassed);

        bool ObjectMatchesSoftFilter(object oPassed);

        /// <summary>
        /// Recomputes whether one object is filtered after it changes.
        /// </summary>
        void UpdateObjectFiltrationStatus(object oPassed);

        UIMetaData UIMetaData { get; }

        #endregion
    }
}
