/*
 * Settings for a lookup editor. They cover which reference and source metadata it uses, the
 * layout, which source properties give the shown code and title, and which target property
 * receives the chosen object. Delegates let callers supply the item collection, the match test,
 * the selection handler and a custom action.
 */
using SOLRITRA.SimpleLib;
using System;
using System.Collections.Generic;

namespace SOLRITRA.DataObjects
{
    public interface ILookupInfo
    {
        ReferenceInfo ReferenceInfo { get; set; }
        IMetaData SourceObjectInfo { get; set; }
        LookupEditorLayoutType EditorLayoutType { get; set;}
        UIPropertyInfo SourceTitlePropertyToShow { get; set;}
        UIPropertyInfo SourceCodePropertyToShow { get; set;}
        string TargetPropertyForSourceObject { get; set; }
        BasicFieldDef AutoLookupBasicFieldDef { get; set; }
        Func<object, System.Collections.IEnumerable> CollectionDelegate { get; set; }
        Func<object, object, bool> SeekDelegate { get; set; }
        Action<object, object> SelectedDelegate { get; set; }
        Action<object> CustomDelegate { get; set; }
        string CDOTypeName { get; set; }
        string ReferencedTableName { get; set; }
    }
}
