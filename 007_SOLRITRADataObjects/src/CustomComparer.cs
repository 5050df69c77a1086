using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using System.Reflection;

using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// Both arguments must be SyncObject or the cast throws. Reflection lookups are repeated on
    /// every call.
    /// </summary>
    public class ListViewComparer : BaseComparer, IComparer
	{
        #region IComparer interface methods
        /// <summary>
        /// This overrides the calls to IComparer.Compare.  This can sort any of the SortOptions added to the CustomComparer list.
        /// But of course this is considerably slower than T version
        /// </summary>
        public int Compare(object oX, object oY)
        {
            // WARNING!  This might not work if it's a non-synced object!
            SyncObject sdX = (SyncObject)oX;
            SyncObject sdY = (SyncObject)oY;

            // The property is looked up on oX's type and also used to read oY, so oY must expose
            // the same property.
            Type t_ox = oX.GetType();

            int compareValue = 0;
            // The first option giving a non-zero result decides, and later options only break
            // ties. With no options, everything compares equal.
            foreach (SortOption so in this._SortOptions)
            {
                object vX = null;
                object vY = null;
                // Any option with a BasicFieldDef is read as a field here, whatever its FieldKind.
                if (so.UIPropertyInfo.BasicFieldDef != null)
                {
                    vX = sdX.GetValue(so.UIPropertyInfo.BasicFieldDef.FieldID);
                    vY = sdY.GetValue(so.UIPropertyInfo.BasicFieldDef.FieldID);
                }
                else
                {
                    PropertyInfo piG_ox = t_ox.GetProperty(so.UIPropertyInfo.Name);
                    vX = piG_ox.GetValue(oX, null);
                    vY = piG_ox.GetValue(oY, null);
                }
                compareValue = CompareSortOptionValues(so, vX, vY);
                if (compareValue != 0)
                {
                    break;
                }
            }
            return compareValue;
        }
        #endregion

    }

    /// <summary>
    /// This extends BaseComparer and implements IComparer<T>
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class CustomComparer<T> : BaseComparer, IComparerRMS<T>
    {
        /// <summary>
        /// This is called from within the IComparer<T>.Compare method the first time it's called. The reason
        /// it's not in the constructor is that we might not have the final list of SortOptions yet since
        /// users just add to it rather than use a constructor to provide the SortOptions
        /// </summary>
        public void Initialize()
        {
            // Getters are only resolved for options that are not Local fields. If every option is
            // a Local field, nothing is resolved and all values come from SyncObject.GetValue.
            if (!_Initialized && !HasOnlyFieldBasedSortOptions)
            {
                // Re-materialize the PropertyInfo for all non field based sort options
                //
                Type t = typeof(T);
                foreach (SortOption so in this._SortOptions)
                {
                    if (so.UIPropertyInfo.BasicFieldDef == null || so.UIPropertyInfo.BasicFieldDef.FieldKind != FieldKindRMS.Local)
                    {
                        // GetProperty returns null for an unknown name. Such an option is then
                        // read as a field in Compare.
                        so.piGetter = t.GetProperty(so.UIPropertyInfo.Name);
                    }
                }
            }
        }

        #region IComparer<T> interface methods

        /// <returns>
        /// A signed integer that indicates the relative values of x and y, as shown in the following table.
        /// ValueMeaning
        /// Less than 0            x is less than y.
        /// 0            x equals y.
        /// Greater than 0           x is greater than y.
        /// </returns>
        public int Compare(T tx, T ty)
        {
            if (!_Initialized)
            {
                Initialize();
            }

            // we might not need these if we don't have any non field based sort options
            SyncObject sdX = tx as SyncObject;
            SyncObject sdY = ty as SyncObject;

            int compareValue = 0;
            foreach (SortOption so in this._SortOptions)
            {
                object vX = null;
                object vY = null;
                if (so.piGetter != null)
                {
                    vX = so.piGetter.GetValue(tx, null);
                    vY = so.piGetter.GetValue(ty, null);
                }
                else
                {
                    vX = sdX.GetValue(so.UIPropertyInfo.BasicFieldDef.FieldID);
                    vY = sdY.GetValue(so.UIPropertyInfo.BasicFieldDef.FieldID);
                }
                compareValue = CompareSortOptionValues(so, vX, vY);
                if (compareValue != 0)
                {
                    break;
                }
            }
            return compareValue;
        }
        #endregion IComparer<T> interface methods

        /// <summary>
        /// The copies keep the same UIPropertyInfo, direction and order. piGetter is not carried
        /// over, since ListViewComparer resolves properties itself.
        /// </summary>
        public ListViewComparer ToListViewComparer()
        {
            Initialize();
            // Create a new list with all these sort options in the same order
            //
            ListViewComparer newComparer = new ListViewComparer();
            foreach (SortOption so in this._SortOptions)
            {
                newComparer.Add(new SortOption(so.UIPropertyInfo, so.ListSortDirection));
            }
            return newComparer;
        }
	}
}
