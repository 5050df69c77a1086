/*
 * Holds a Guid inside the UI info object, bound through the property name "Value" on itself. The
 * constructor sets the type tag and the title, and points DataSource at this instance.
 */
using System;
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    #region DataGuid
    public class UIInfoDataGuid : UIInfoGuid
    {
        #region Properties

        private Guid _value;
        public Guid Value
        {
            get { return _value; }
            set
            {
                // Change is raised on every assignment, including when the same Guid is assigned
                // again.
                _value = value;
                NotifyPropertyChanged("Value");
            }
        }
        #endregion

        #region Constructor
        public UIInfoDataGuid(string title)
            : base(null, (PropertyName)"Value")
        {
            uiInfoType = UIInfoType.UIInfoDataGuid;
            Title = title;
            // we need to set the DataSource to this for binding in `the GUI.
            DataSource = this;
        }
        #endregion
    }
    #endregion
}
