using System.Collections;
using System.Windows.Data;
using System.Windows.Controls;
using SOLRITRA.DataObjects;


namespace SOLRITRA.DataObjects
{
    ///<summary>
    /// Thin wrapper around Microsoft ListCollectionView which supports Internal Sorting outside of using SortDescriptions.
    /// This is increasingly useful as your lists get larger.
    /// </summary>
    public class ListCollectionViewSOLRITRA : ListCollectionView
    {
        /// <summary>
        /// The Active ListViewComparer if any
        /// </summary>
        protected ListViewComparer _ListViewComparer;

        /// <summary>
        /// Gets the current comparer being used
        /// </summary>
        public ListViewComparer ListViewComparer
        {
            get { return _ListViewComparer; }
        }

        /// <summary>
        /// Protected BoundEnumerable
        /// </summary>
        protected IBoundEnumerable _ObjectBinding;

        /// <summary>
        /// Initializes a new instance of the ListCollectionViewSOLRITRA class with the specified list. 
        /// </summary>
        /// <param name="list">The System.Collections.IList object to bind to.</param>
        public ListCollectionViewSOLRITRA(IList list) : base(list)
        {

        }

        /// <summary>
        /// Gets the current SOLRITRA BoundEnumerable
        /// </summary>
        public IBoundEnumerable ObjectBinding
        {
            get { return _ObjectBinding; }
            set
            {
                // Assigning null keeps the previous comparer.
                _ObjectBinding = value;
                if (_ObjectBinding != null)
                {
                    // SortOptions is found by name through reflection, so the bound object must
                    // expose a public instance property with that name, or GetValue is called on
                    // null and throws. ToListViewComparer is bound at run time.
                    dynamic SortOptions = _ObjectBinding.GetType().GetProperty("SortOptions").GetValue(_ObjectBinding, null);

                    _ListViewComparer = SortOptions.ToListViewComparer();
                }
            }
        }
    }
}
