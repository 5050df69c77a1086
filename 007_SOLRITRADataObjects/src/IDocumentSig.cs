using SOLRITRA.SimpleLib;
using System;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// This IDocumentSig interface is designed to mirror all of the fields in the equivelant Class 
    /// without changing any of its existing functionality.
    /// - Please add new interface properties and methods at the bottom of this Interface so that it's easier to see what's been added
    /// </summary>
    public interface IDocumentSig : System.ComponentModel.INotifyPropertyChanged, IRecGuid
    {
        #region _r.cs File properties

        /// <summary>
        /// Signature record tied to a contract and a document.
        /// </summary>
        string contract_id { get; set; }
        string document_id { get; set; }        // Internally generated
        string gc_source { get; set; }
        DateTime? signature_timestamp { get; set; }
        string cert_id { get; set; }
        /// <summary>
        /// declared_signature is a bool, so it always holds a value.
        /// </summary>
        bool declared_signature { get; set; }
        string signature { get; set; }          // Internally generated
        /// <summary>
        /// The contractor and government staff references are both Guids, so an unset one is
        /// Guid.Empty.
        /// </summary>
        Guid ktr_staff_gref { get; set; }
        Guid staff_gref { get; set; }

        #endregion

        #region Interface methods

        UIMetaData UIMetaData { get; }
        object GetDataContext();
        /// <summary>
        /// Get and set the linked document store as a pair.
        /// </summary>
        IDocumentStore GetDocumentStore();
        void SetDocumentStore(IDocumentStore documentStore);
        /// <summary>
        /// Read-only name of the signer.
        /// </summary>
        string SignerName { get; }

        #endregion
    }
}
