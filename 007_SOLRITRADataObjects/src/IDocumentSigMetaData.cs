using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// This IDocumentSigMetaData interface is designed to mirror all of the fields in the equivelant Class 
    /// without changing any of its existing functionality.
    /// - Please add new interface properties and methods at the bottom of this Interface so that it's easier to see what's been added
    /// </summary>
    public interface IDocumentSigMetaData : IMetaData
    {
        #region File

        /// <summary>
        /// Mirrors IDocumentSig. The signature uses a memo field, and staff references use
        /// UIInfoGRef.
        /// </summary>
        UIInfoString contract_id { get; }
        UIInfoString document_id { get; }
        UIInfoString gc_source { get; }
        UIInfoTimeStamp signature_timestamp { get; }
        UIInfoString cert_id { get; }
        UIInfoBool declared_signature { get; }
        UIInfoMemo signature { get; }
        UIInfoGRef ktr_staff_gref { get; }
        UIInfoGRef staff_gref { get; }

        #endregion
    }
}
