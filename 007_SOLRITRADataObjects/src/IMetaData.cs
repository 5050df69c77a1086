using SOLRITRA.SimpleLib;
using System;
using System.Collections.Generic;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// T is covariant, so an IMetaData of a derived type is usable as one of its base type.
    /// </summary>
    public interface IMetaData<out T>
    {
        T GetT { get; }
    }

    /// <summary>
    /// This mirrors the class 'RecGuidMetaData' so implement its fields here, too.
    /// </summary>
    public interface IMetaData
    {
        // INTERFACE - Object Properties

        // This is the type of binding which chosen for a given IMetaData obj
        BindingType BindingType { get; }

        /// <summary>
        /// The runtime type of the records this metadata describes.
        /// </summary>
        Type ManagedType { get; }

        // INTERFACE - UI Properties

        // This is how the Collection the IMetaData displays itself when bound to a list.
        string CollectionTitle { get; set; }

        // This is how the Collection the IMetaData displays itself when the self object is bound
        string ObjectTitle { get; set; }

        // This is how the Collection the IMetaData displays itself when referenced as a lookup
        string LookupTitle { get; }



        // fields present in the object which should be displayed to the user
        List<UIPropertyInfo> FieldProperties { get; }

        // fields present in the object which are enabled externally to the RMS_DEFAULTS table for this object
        List<UIPropertyInfo> SelectionProperties { get; }


        // fields present in the object which are used to construct the title for the object
        List<UIPropertyInfo> TitleProperties { get; }

        /// <summary>
        /// Property descriptors keyed by name.
        /// </summary>
        Dictionary<string, UIPropertyInfo> PropertyInfos { get; }

        /// <summary>
        /// The overloads take their arguments in different orders: string then DataTypeRMS, or
        /// BasicFieldDef then string.
        /// </summary>
        object AddPropertyInfo(UIPropertyInfo uipi);

        object AddPropertyInfo(string s, DataTypeRMS dt);
        object AddPropertyInfo(BasicFieldDef bfd, string s);
    }
}
