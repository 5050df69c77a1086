using SOLRITRA.SimpleLib;
using System;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// This IDocumentPackageReview interface is designed to mirror all of the fields in the equivalent Class
    /// without changing any of its existing functionality.
    /// - Please add new interface properties and methods at the bottom of this Interface so that it's easier to see what's been added
    /// </summary>
    public interface IDocumentPackageReview : System.ComponentModel.INotifyPropertyChanged, SOLRITRA.SimpleLib.IRecGuid
    {

        #region _r.cs File properties

        /// <summary>
        /// status_date is system generated and set alongside status_code.
        /// </summary>
        string status_code { get; set; }
        DateTime? status_date { get; set; }                     // System Generated
        /// <summary>
        /// Guid fields cannot be null, so an unset reference reads as Guid.Empty.
        /// </summary>
        Guid gov_review_by { get; set; }                        // Must be GREF of user
        DateTime? gov_review_date { get; set; }
        string gov_review_note { get; set; }
        string ktr_note { get; set; }
        /// <summary>
        /// Government review fields and contractor submit fields are kept separately on each
        /// review.
        /// </summary>
        DateTime? ktr_submit_date { get; set; }                 // Must not exisit at package.u select time
        Guid ktr_submit_by { get; set; }                        // Must not exisit at package.u select time

        #endregion

        #region Interface methods

        UIMetaData UIMetaData { get; }
        object GetDataContext();
        bool IsGovPackage();
        bool IsKtrPackage();
        /// <summary>
        /// Accepted, returned and in-review are queried separately rather than through status_code.
        /// </summary>
        bool IsPackageAccepted();
        bool IsPackageReturned();
        bool IsPackageInReview();
        /// <summary>
        /// Set and read the owning package reference as a pair.
        /// </summary>
        void SetPackageGref(Guid packageGref);
        Guid GetPackageGref();

        #endregion
    }
}
