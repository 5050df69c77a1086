/*
 * Provides the shared sort-option list and value comparison used by the ListViewComparer and
 * CustomComparer types in this document. Add, Clear and the read-only properties maintain an
 * ordered list of SortOption entries, holding at most one entry per UIPropertyInfo, and
 * SortDescription turns that list into display text. A derived Compare walks _SortOptions in order
 * and calls CompareSortOptionValues for each option until one returns non-zero, so earlier options
 * take priority. Any change to the list clears _Initialized, so a derived comparer knows to redo
 * its setup before the next comparison.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class BaseComparer    
    {
        /// <summary>
        /// Cleared by Add and Clear so that derived comparers such as CustomComparer run Initialize
        /// again after the option list changes.
        /// </summary>
        protected bool _Initialized;

        public List<SortOption> SortOptionList
        {
            get { return this._SortOptions; }
        }
        public int Count
        {
            get { return this._SortOptions.Count; }
        }
        /// <summary>
        /// An existing option for the same UIPropertyInfo (matched by ==) is removed and the new
        /// one is appended, so re-adding a property also moves it to the lowest priority; e.g.
        /// [Name asc, Date asc] followed by Add(Name desc) gives [Date asc, Name desc].
        /// </summary>
        public void Add(SortOption soPassed)
        {

            // for this presentation we will keep only one sort option per property;
            int indexToBeRemoved = -1;
            foreach (SortOption so in this._SortOptions)
            {
                if (so.UIPropertyInfo == soPassed.UIPropertyInfo)
                {
                    // found it
                    indexToBeRemoved = this._SortOptions.IndexOf(so);
                    break;
                }
            }
            if (indexToBeRemoved != -1)
            {
                this._SortOptions.RemoveAt(indexToBeRemoved);
            }
            this._SortOptions.Add(soPassed);
            this._Initialized = false;
        }
        public void Clear()
        {
            this._SortOptions.Clear();
            this._Initialized = false;
        }

        /// <summary>
        /// True only when every option is backed by a BasicFieldDef whose FieldKind is Local;
        /// returns false at the first option that is not. An empty list returns true.
        /// </summary>
        public bool HasOnlyFieldBasedSortOptions
        {
            get
            {
                bool hasNonFieldBasedSortOptions = true;
                foreach (SortOption so in this._SortOptions)
                {
                    if (so.UIPropertyInfo.BasicFieldDef == null || so.UIPropertyInfo.BasicFieldDef.FieldKind != FieldKindRMS.Local)
                    {
                        hasNonFieldBasedSortOptions = false;
                        break;
                    }
                }
                return hasNonFieldBasedSortOptions;
            }
        }

        /// <summary>
        /// Returns a string that explains the what the sort options arem the order and the asc/desc
        /// </summary>
        public string SortDescription
		{
			get
			{
				string ret = "";
				StringBuilder sb = new StringBuilder();

				foreach (SortOption so in this._SortOptions)
				{
					// Falls back to the property Name when the Title is null or empty.
					string sPass = so.UIPropertyInfo.Title;
					if (String.IsNullOrEmpty(sPass))
					{
						sPass = so.UIPropertyInfo.Name;
					}
					// Any direction other than Ascending is described as descending, matching the
					// sign flip in CompareSortOptionValues.
					if(so.ListSortDirection != ListSortDirection.Ascending)
					{
                        sPass += " descending";
					}
					sb.AddToDelimitedString(sPass);
				}
				// Nothing was appended, which can only happen when there are no sort options.
				if (sb.Length > 0)
				{
                    ret = "Sorted by: " + sb.ToString();
				}
				else
				{
                    ret = "Not Sorted";
				}
				
				return ret;
            }
		}

        #region Utility methods
        /// <summary>
        /// Returns a value below, at or above zero, using the comparison chosen by the option's
        /// DataType; the result is negated when the direction is not Ascending. Except for strings
        /// and dates, both values must already be boxed as exactly the expected CLR type (int,
        /// Double, decimal, Guid), because unboxing to any other type throws.
        /// </summary>
        protected int CompareSortOptionValues(SortOption so, object vX, object vY)
        {
            int compareValue = 0;

            if (so.UIPropertyInfo.DataType == DataTypeRMS.str || so.UIPropertyInfo.DataType == DataTypeRMS.blob)
            {
                // A null value becomes an empty string, so nulls sort together with empty strings;
                // a non-string value is compared by its ToString text.
                string sX = "";
                if (vX != null)
                {
                    if (vX is string)
                    {
                        sX = vX as string;
                    }
                    else
                    {
                        sX = vX.ToString();
                    }
                }
                string sY = "";
                if (vY != null)
                {
                    if (vY is string)
                    {
                        sY = vY as string;
                    }
                    else
                    {
                        sY = vY.ToString();
                    }
                }
                if (so.ListSortDirection == ListSortDirection.Ascending)
                {
                    compareValue = string.Compare(sX, sY);
                }
                else
                {
                    // For example, "a" against "b" gives -1 ascending and 1 descending.
                    compareValue = -1 * String.Compare(sX, sY);
                }
            }
            else if (so.UIPropertyInfo.DataType == DataTypeRMS.sint)
            {
                // An unboxing cast, so a boxed long or a null value throws here instead of being
                // converted.
                int iX = (int)vX;
                int iY = (int)vY;
                if (so.ListSortDirection == ListSortDirection.Ascending)
                {
                    compareValue = iX.CompareTo(iY);
                }
                else
                {
                    compareValue = -1 * iX.CompareTo(iY);
                }
            }
            else if (so.UIPropertyInfo.DataType == DataTypeRMS.bin32)
            {
                Double dX = (Double)vX;
                Double dY = (Double)vY;
                if (so.ListSortDirection == ListSortDirection.Ascending)
                {
                    compareValue = dX.CompareTo(dY);
                }
                else
                {
                    compareValue = -1 * dX.CompareTo(dY);
                }
            }
            else if (so.UIPropertyInfo.DataType == DataTypeRMS.money)
            {
                decimal mX = (decimal)vX;
                decimal mY = (decimal)vY;
                if (so.ListSortDirection == ListSortDirection.Ascending)
                {
                    compareValue = mX.CompareTo(mY);
                }
                else
                {
                    compareValue = -1 * mX.CompareTo(mY);
                }
            }
            else if (so.UIPropertyInfo.DataType == DataTypeRMS.guid)
            {
                Guid gX = (Guid)vX;
                Guid gY = (Guid)vY;
                if (so.ListSortDirection == ListSortDirection.Ascending)
                {
                    compareValue = gX.CompareTo(gY);
                }
                else
                {
                    compareValue = -1 * gX.CompareTo(gY);
                }
            }
            else if ((so.UIPropertyInfo.DataType == DataTypeRMS.date) || (so.UIPropertyInfo.DataType == DataTypeRMS.datetime))
            {
                // A date may arrive either as a Date wrapper or as a DateTime; both are reduced to
                // a nullable DateTime, and any other type is treated as having no value.
                DateTime? ondtX = null;
                DateTime? ondtY = null;
                if (vX is SOLRITRA.SimpleLib.Date)
                {
                    ondtX = (vX as Date).myDate;
                }
                if (vY is SOLRITRA.SimpleLib.Date)
                {
                    ondtY = (vY as Date).myDate;
                }
                if (vX is DateTime?)
                {
                    ondtX = (DateTime?)vX;
                }
                if (vY is DateTime?)
                {
                    ondtY = (DateTime?)vY;
                }
                // Missing dates sort before present ones when ascending: X present and Y missing
                // gives 1, so X comes after Y; the flip below moves missing dates to the end when
                // descending.
                if ((!ondtX.HasValue) && (!ondtY.HasValue))
                {
                    compareValue = 0;
                }
                else if (ondtX.HasValue && ondtY.HasValue)
                {
                    compareValue = ondtX.Value.CompareTo(ondtY.Value);
                }
                else if (ondtX.HasValue && !ondtY.HasValue)
                {
                    compareValue = 1;
                }
                else
                {
                    compareValue = -1;
                }

                if (so.ListSortDirection != ListSortDirection.Ascending)
                {
                    compareValue = -1 * compareValue;
                }
            }
            else
            {
                // Every DataType not handled above, including bin32 variants not listed, ends
                // here.
                throw new Exception("CustomComparer.CompareSortOptionValues does not have ability to compare a " + so.UIPropertyInfo.DataType.ToString());
            }
            return compareValue;
        }
        #endregion Utility methods

        /// <summary>
        /// Order is priority: index 0 is the primary sort key. The list is shared with derived
        /// comparers, which iterate it directly.
        /// </summary>
        protected List<SortOption> _SortOptions = new List<SortOption>();
    }
}
