/*
 * Contract for a stored document record. It holds contract and type codes, status and exception
 * fields with their timestamps, titles, module and parent references, signature state, ranking and
 * the document bytes. Besides plain properties, it offers async reads of the document data in
 * plain and unzipped form, a synchronous set and clear of that data, and links to its package, its
 * signature position and its signature. Members ending in _x are mostly getter-only display
 * values, though several of them are settable here.
 */
using SOLRITRA.SimpleLib;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// This IDocumentStore interface is designed to mirror all of the fields in the equivalent Class 
    /// without changing any of its existing functionality.
    /// - Please add new interface properties and methods at the bottom of this Interface so that it's easier to see what's been added
    /// </summary>
    public interface IDocumentStore : System.ComponentModel.INotifyPropertyChanged, IRecGuid
    {
        #region _r.cs File properties

        string report_version { get; set; }
        string contract_id { get; set; }
        string doc_type { get; set; }
        string pcf_status { get; set; }
        DateTime? pcf_status_dt { get; set; }
        /// <summary>
        /// These two members have only getters, so the implementer derives them and they cannot be
        /// assigned through this interface.
        /// </summary>
        string pcf_status_x { get; }
        string pcf_status_text_x { get; }
        string document_title { get; set; }
        DateTime? document_timestamp { get; set; }
        DateTime? document_date { get; set; }
        string document_type_id { get; set; }
        string document_id { get; set; }        // Internally generated
        string document_signed { get; set; }
        string document_signed_ktr { get; set; }
        string rms_doc_desc { get; set; }
        string file_name { get; set; }
        string module_id { get; set; }          // Internally generated
        string module_ref { get; set; }         // Internally generated
        string gmodule_id { get; set; }         // Internally generated
        string gmodule_ref { get; set; }        // Internally generated
        string rms_exception_desc { get; set; }
        DateTime? rms_exception_dt { get; set; }
        string pcf_exception_desc { get; set; }
        DateTime? pcf_exception_dt { get; set; }
        /// <summary>
        /// document_data_h and document_data_x are separate settable byte arrays, and nothing in
        /// this interface ties them to each other or to SetDOCUMENT_DATA.
        /// </summary>
        byte[] document_data_h { get; set; }
        string poc_name { get; set; }
        string gc_source { get; set; }
        string document_title_prefix { get; set; }
        string document_title_suffix { get; set; }
        Guid user_guid { get; set; }
        Guid parent_guid { get; set; }
        string parent_table { get; set; }
        /// <summary>
        /// These flags and doc_rank_x take setters even though they carry the _x suffix that
        /// elsewhere marks getter-only display values.
        /// </summary>
        bool is_document_signed_manual_x { get; set; }
        bool is_document_signed_ktr_manual_x { get; set; }
        Guid doc_sig_position_gref  { get; set; }
        int doc_rank { get; set; }
        bool doc_rank_x { get; set; }
        /// <summary>
        /// These display strings are getter-only, so callers read them but cannot set them here.
        /// </summary>
        string gov_sig_status_text_x { get; }
        string ktr_sig_status_text_x { get; }
        string share_text_x { get; }
        string SignerName_x { get; }
        string source_title_x { get; }
        byte[] document_data_x { get; set; }

        #endregion

        #region Interface methods

        UIMetaData UIMetaData { get; }
        object GetDataContext();
        /// <summary>
        /// Both readers return a Task of byte array and must be awaited, whereas SetDOCUMENT_DATA
        /// and ClearDOCUMENT_DATA run synchronously.
        /// </summary>
        Task<byte[]> GetDOCUMENT_DATAAsync();
        Task<byte[]> GetDOCUMENT_DATA_UNZIPPEDAsync();
        void SetDOCUMENT_DATA(byte[] data);
        void ClearDOCUMENT_DATA();
        /// <summary>
        /// Only a setter for the package Guid is declared here; the package itself is read back
        /// through GetDocumentPackage.
        /// </summary>
        void SetPackageGref(Guid packageGref);
        IDocumentPackage GetDocumentPackage();
        object GetDocSigPosition();
        bool IsGovPackage();
        bool IsKtrPackage();
        /// <summary>
        /// GetDocumentSig returns this document's signature object and CreateNewDocumentSig makes a
        /// new one; IDocumentSig carries SetDocumentStore for the link back to a store.
        /// </summary>
        IDocumentSig GetDocumentSig();
        IDocumentSig CreateNewDocumentSig();

        #endregion
    }
}
