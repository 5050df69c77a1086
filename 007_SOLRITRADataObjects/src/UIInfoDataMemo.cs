/*
 * A self-contained memo field that keeps its own string Value, binds to it by name with no parent
 * metadata, and makes itself the DataSource. Every Value assignment raises a notification.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class UIInfoDataMemo : UIInfoMemo
    {
        string _value;

        #region interface for TextBlock.Text
        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                NotifyPropertyChanged(nameof(Value));
            }
        }
        #endregion TextBlock binding

        public UIInfoDataMemo(string title) : base(null, "Value")
        {
            uiInfoType = UIInfoType.UIInfoDataMemo;
            Title = title;
            DataSource = this;
        }
    }
}
