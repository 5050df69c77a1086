/*
 * Holds a string with a maximum length, first bound to its own Value property. BindTo can then
 * move the binding to a property on another object, given as a lambda, and clears HasSetter when
 * that property cannot be written.
 */
using System;
using SOLRITRA.SimpleLib;
using System.Linq.Expressions;
using System.Reflection;

namespace SOLRITRA.DataObjects
{
    #region UIInfoDataString
    public class UIInfoDataString : UIInfoString
    {
        #region Properties
        private string _value;
        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                NotifyPropertyChanged("Value");
            }
        }

        #endregion

        #region Constructor
        public UIInfoDataString(string title, int maxLength)
            : base(null, (PropertyName)"Value")
        {
            uiInfoType = UIInfoType.UIInfoDataString;
            Title = title;
            MaxLength = maxLength;

            // we need to set the DataSource to this for binding in `the GUI.
            DataSource = this;
        }
        #endregion

        #region BindTo
        /// <summary>
        /// The property is looked up on the source's runtime type, not on T. A null source throws
        /// at GetType. If no public property with that name is found, HasSetter is left as it was.
        /// The method only ever sets HasSetter to false, so after an earlier rebind to a read-only
        /// property it stays false.
        /// </summary>
        public void BindTo<T, TProperty>(T bindingSourceObject, Expression<Func<T, TProperty>> propertyExpression)
        {
            DataSource = bindingSourceObject;
            PropertyPath = Simple.PropertyNameFromExpression(propertyExpression);

            // test to see if the property has a setter
            PropertyInfo pi = bindingSourceObject.GetType().GetProperty(PropertyPath);
            if ((pi != null) && (!pi.CanWrite))
            {
                HasSetter = false;
            }
        }
        #endregion
    }
    #endregion
}
