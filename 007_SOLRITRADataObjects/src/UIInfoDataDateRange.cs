/*
 * A self-contained date-range field that holds its own from and thru values. It has no parent
 * metadata, so DataSource points at itself, and the base range uses FromValue and ThruValue as its
 * two property names. Setting either value always raises a notification, even if the value is
 * unchanged.
 */
using System;
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class UIInfoDataDateRange : UIInfoDateRange
    {
        DateTime? _fromValue;
        DateTime? _thruValue;

        #region interface for TextBlock.Text
        public DateTime? FromValue
        {
            get { return _fromValue; }
            set
            {
                _fromValue = value;
                NotifyPropertyChanged(nameof(FromValue));
            }
        }
        public DateTime? ThruValue
        {
            get { return _thruValue; }
            set
            {
                _thruValue = value;
                NotifyPropertyChanged(nameof(ThruValue));
            }
        }
        #endregion TextBlock binding

        public UIInfoDataDateRange(string title) : base(null, "FromValue", "ThruValue")
        {
            uiInfoType = UIInfoType.UIInfoDataDateRange;
            Title = title;
            DataSource = this;
        }
    }
}
