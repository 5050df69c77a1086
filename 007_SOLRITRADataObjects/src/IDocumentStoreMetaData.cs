using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// This IDocumentStoreMetaData interface is designed to mirror all of the fields in the equivelant Class 
    /// without changing any of its existing functionality.
    /// - Please add new interface properties and methods at the bottom of this Interface so that it's easier to see what's been added
    /// </summary>
    public interface IDocumentStoreMetaData : IMetaData
    {
        #region File

        /// <summary>
        /// One descriptor for each displayed store field, mirroring IDocumentStore names.
        /// </summary>
        UIInfoString contract_id { get; }
        UIInfoString doc_type { get; }
        UIInfoString pcf_status { get; }
        UIInfoString pcf_status_x { get; }
        UIInfoString pcf_status_text_x { get; }
        UIInfoString document_title { get; }
        UIInfoTimeStamp document_timestamp { get; }
        /// <summary>
        /// Both document timestamp and document date use timestamp descriptors.
        /// </summary>
        UIInfoTimeStamp document_date { get; }
        UIInfoString document_type_id { get; }
        UIInfoString document_id { get; }
        UIInfoMemo rms_doc_desc { get; }
        UIInfoString file_name { get; }
        UIInfoString module_id { get; }
        UIInfoString module_ref { get; }
        UIInfoString gmodule_id { get; }
        UIInfoString gmodule_ref { get; }
        UIInfoMemo rms_exception_desc { get; }
        UIInfoTimeStamp rms_exception_dt { get; }
        UIInfoMemo pcf_exception_desc { get; }
        UIInfoTimeStamp pcf_exception_dt { get; }
        /// <summary>
        /// The raw bytes use the general UIPropertyInfo type rather than a typed descriptor.
        /// </summary>
        UIPropertyInfo document_data_h { get; }
        UIInfoBool is_document_signed_manual_x { get; }
        UIInfoBool is_document_signed_ktr_manual_x { get; }
        /// <summary>
        /// The position reference is a UIInfoGRef, like the staff references elsewhere.
        /// </summary>
        UIInfoGRef doc_sig_position_gref { get; }
        UIInfoInt doc_rank { get; }
        UIInfoBool doc_rank_x { get; }
        UIInfoString gov_sig_status_text_x { get; }
        UIInfoString ktr_sig_status_text_x { get; }
        UIInfoString share_text_x { get; }
        UIInfoString SignerName_x { get; }

        #endregion
    }
}
