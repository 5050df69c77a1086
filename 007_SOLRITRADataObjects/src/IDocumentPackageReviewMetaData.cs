/*
 * Metadata contract for a package review. Each property gives the UI descriptor for the field of
 * the same name in IDocumentPackageReview, typed by kind: memo for notes, date for review and
 * submit dates, and Guid for the people involved.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public interface IDocumentPackageReviewMetaData : IMetaData
    {

        #region File

        UIInfoString status_code { get; }
        UIInfoTimeStamp status_date { get; }
        UIInfoGuid gov_review_by { get; }
        UIInfoDate gov_review_date { get; }
        UIInfoMemo gov_review_note { get; }
        UIInfoMemo ktr_note { get; }
        UIInfoDate ktr_submit_date { get; }
        UIInfoGuid ktr_submit_by { get; }

        #endregion
    }
}
