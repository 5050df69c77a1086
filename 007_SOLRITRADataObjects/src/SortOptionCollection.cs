using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// Every Add, Remove and Clear rebuilds the parent view's sort descriptions from scratch, in
    /// collection order, so the first option is the primary sort key.
    /// </summary>
    public class SortOptionCollection : Collection<SortOption>
    {
        public static readonly SortOptionCollection Empty = new SortOptionCollection(null);
        public readonly object Parent;

        public SortOptionCollection(object parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// These methods use "new", so they hide the base ones. A call through a
        /// Collection&lt;SortOption&gt; or interface reference skips the rebuild.
        /// </summary>
        public new void Add(SortOption so)
        {
            base.Add(so);
            RebuildSortDescriptions();
        }

        public new void Remove(SortOption so)
        {
            base.Remove(so);
            RebuildSortDescriptions();
        }

        public new void Clear()
        {
            base.Clear();
            RebuildSortDescriptions();
        }

        /// <summary>
        /// Finds the parent's public CollectionView property by reflection. Without that property,
        /// nothing happens. If the value is not a ListCollectionViewSOLRITRA, the cast throws. A null
        /// value or a null Parent also throws.
        /// </summary>
        public void RebuildSortDescriptions()
        {
            SortDescriptionCollection sortDescriptions = null;
            PropertyInfo collectionViewProperty = Parent.GetType().GetProperty("CollectionView");
            if (collectionViewProperty != null)
            {
                sortDescriptions = ((ListCollectionViewSOLRITRA)collectionViewProperty.GetValue(Parent, null)).SortDescriptions;
            }

            if (sortDescriptions != null)
            {
                sortDescriptions.Clear();
                foreach (SortOption so in this)
                {
                    // Sorts by the property name.
                    sortDescriptions.Add(new SortDescription(so.UIPropertyInfo.Name.ToString(), so.ListSortDirection));
                }
            }
        }
    }
}
