using SOLRITRA.SimpleLib;
using System.ComponentModel;


namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// This IInterface class is designed to define common Interface across security classification type.
    /// - Please add new interface properties and methods at the bottom of this Interface so that it's easier to see what's been added
    /// </summary>
    public enum MeasurementSytemType { US, Metric }

    /// <summary>
    /// The three cui_ fields are strings, and the Is/Contains methods interpret them.
    /// </summary>
    public interface ISecurityClassification : System.ComponentModel.INotifyPropertyChanged, SOLRITRA.SimpleLib.IRecGuid
    {

        #region _r.cs File properties

        string contains_cui { get; set; }
        string cui_marking { get; set; }
        string cui_content { get; set; }

        #endregion

        #region Interface methods

        /// <summary>
        /// Whole and part are queried separately. IsCUISet reports whether a classification is
        /// present.
        /// </summary>
        bool ContainsCUI();
        bool IsCUIWhole();
        bool IsCUIPart();
        bool IsCUISet();

        #endregion
    }
}
