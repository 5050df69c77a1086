using SOLRITRA.SimpleLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// This IDocumentPackage interface is designed to mirror all of the fields in the equivalent Class 
    /// without changing any of its existing functionality.
    /// - Please add new interface properties and methods at the bottom of this Interface so that it's easier to see what's been added
    /// </summary>
    public interface IDocumentPackage : System.ComponentModel.INotifyPropertyChanged, IRecGuid
    {
        #region _r.cs File properties

        /// <summary>
        /// Fields marked internally or system generated are filled by the system, not by the user.
        /// </summary>
        string package_name { get; set; }                   // Internally generated
        int package_no { get; set; }                        // Internally generated
        string package_title { get; set; }
        DateTime? created_date { get; set; }
        string document_title_prefix { get; set; }
        string document_type_id { get; set; }
        string instructions { get; set; }
        string prep_by { get; set; }
        string status_code { get; set; }
        DateTime? status_date { get; set; }                 // System Generated
        string module_id { get; set; }                      // System Generated
        string module_ref { get; set; }                     // System Generated
        string gmodule_id { get; set; }                     // System Generated
        string gmodule_ref { get; set; }                    // System Generated
        /// <summary>
        /// parent_guid and parent_table together identify the owning record and must be set as a
        /// pair.
        /// </summary>
        Guid parent_guid { get; set; }                      // Attribute - XREF
        string parent_table { get; set; }                   // Attribute - XREF
        /// <summary>
        /// The _x members are get-only values derived from the record.
        /// </summary>
        bool is_editable_x { get; }
        bool is_open_x { get; }
        string status_text_x { get; }

        #endregion

        #region Interface methods

        /// <summary>
        /// Members below this point are added at the bottom to keep new additions visible.
        /// </summary>
        UIMetaData UIMetaData { get; }
        object GetDataContext();
        bool IsGovPackage();
        bool IsKtrPackage();
        bool IsReturned();
        /// <summary>
        /// Returns a status string, and GetDocuments lists the documents held in this package.
        /// </summary>
        string GetPCFDocumentStatusString();
        List<IDocumentStore> GetDocuments();
        List<IDocumentPackageReview> GetPackageReviews();

        #endregion
    }
}
