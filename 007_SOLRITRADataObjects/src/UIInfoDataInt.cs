/*
 * Holds an int inside the UI info object, bound through the property name "Value" on itself. The
 * constructor sets the type tag and the title, and points DataSource at this instance.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    #region DataInt
    public class UIInfoDataInt : UIInfoInt
    {
        #region Properties
        private int _value;
        public int Value
        {
            get { return _value; }
            set
            {
                // Change is raised on every assignment, even one that keeps the same number.
                _value = value;
                NotifyPropertyChanged("Value");
            }
        }
        #endregion

        #region Constructor

        public UIInfoDataInt(string title)
            : base(null, (PropertyName)"Value")
        {
            uiInfoType = UIInfoType.UIInfoDataInt;
            Title = title;

            // we need to set the DataSource to this for binding in `the GUI.
            DataSource = this;
        }
        #endregion
    }
    #endregion
}
