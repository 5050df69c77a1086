using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// This IMetaData interface is designed to mirror all of the fields in the equivelant Class 
    /// without changing any of its existing functionality.
    /// - Please add new interface properties and methods at the bottom of this Interface so that it's easier to see what's been added
    /// </summary>
    public interface IDocumentPackageMetaData : IMetaData
    {
        #region File

        /// <summary>
        /// One UIInfo descriptor for each displayed package field, mirroring IDocumentPackage
        /// property names.
        /// </summary>
        UIInfoString package_name { get; }
        UIInfoInt package_no { get; }
        UIInfoString package_title { get; }
        UIInfoString document_title_prefix { get; }
        UIInfoString document_type_id { get; }
        /// <summary>
        /// Only the read-only status text has a descriptor among the _x members.
        /// </summary>
        UIInfoString status_text_x { get; }

        #endregion
    }
}
