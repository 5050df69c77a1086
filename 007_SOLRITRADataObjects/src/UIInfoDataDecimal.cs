/*
 * Holds a decimal inside the UI info object and binds to itself. The base is given a null source
 * with the property name "Value", then DataSource is pointed at this instance so bindings read and
 * write Value.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    #region DataDecimal
    public class UIInfoDataDecimal : UIInfoDecimal
    {
        #region Properties


        private decimal _value;

        public decimal Value
        {
            get { return _value; }
            set
            {
                // Change is raised on every set, even when the new value equals the old one.
                _value = value;
                NotifyPropertyChanged("Value");
            }
        }
        #endregion

        #region Constructor



        public UIInfoDataDecimal(string title)
            : base(null, (PropertyName)"Value")
        {
            uiInfoType = UIInfoType.UIInfoDataDecimal;
            Title = title;
            DataSource = this;
        }
        #endregion
    }
    #endregion
}
