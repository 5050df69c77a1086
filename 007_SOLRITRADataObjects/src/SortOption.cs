/*
 * Pairs a UI property with a sort direction, ascending unless another direction is given. Both are
 * fixed once the object is built. piGetter is a separately settable PropertyInfo that the
 * constructor leaves null.
 */
using System.ComponentModel;
using System.Reflection;

namespace SOLRITRA.DataObjects
{
    public class SortOption
    {
        public readonly UIPropertyInfo UIPropertyInfo;
        public readonly ListSortDirection ListSortDirection;
        protected PropertyInfo _piGetter;
        public PropertyInfo piGetter
        {
            get { return _piGetter; }
            set { _piGetter = value; }
        }

        public SortOption(UIPropertyInfo pi, ListSortDirection SortDirection = ListSortDirection.Ascending)
        {
            UIPropertyInfo = pi;
            ListSortDirection = SortDirection;
        }
    }
}
