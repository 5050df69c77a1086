/*
 * A self-contained date field that stores its own nullable value. With no parent metadata, it
 * binds to its own Value property, makes itself the DataSource, and replaces the UIInfoDate tag
 * with UIInfoDataDate.
 */
using System;
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class UIInfoDataDate : UIInfoDate
    {
        DateTime? _value;
        #region interface for TextBlock.Text
        public DateTime? Value
        {
            get { return _value; }
            set
            {
                _value = value;
                NotifyPropertyChanged(nameof(Value));
            }
        }
        #endregion TextBlock binding

        public UIInfoDataDate(string title) : base(null, "Value")
        {
            uiInfoType = UIInfoType.UIInfoDataDate;
            Title = title;
            DataSource = this;
        }
    }
}
