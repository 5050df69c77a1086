/*
 * Plain settable container describing how a property looks up a referenced object: source
 * metadata, title and code properties, collection and seek callbacks, selection callbacks, and
 * table names. UIPropertyInfo.LookupInfo builds one automatically from a field's data reference,
 * and callers can also build one and assign it.
 */
using SOLRITRA.SimpleLib;
using System;
using System.Collections;

namespace SOLRITRA.DataObjects
{
    public class UILookupInfo : ILookupInfo
    {
        private Action<object, object> _selected;

        public UILookupInfo()
        {
        }

        public ReferenceInfo ReferenceInfo { get; set; }

        public string SourceTitle { get; set; }

        public BasicFieldDef AutoLookupBasicFieldDef { get; set; }

        public UIPropertyInfo SourceTitlePropertyToShow { get; set; }

        public UIPropertyInfo SourceCodePropertyToShow { get; set; }

        public IMetaData SourceObjectInfo { get; set; }

        public Func<object, IEnumerable> CollectionDelegate { get; set; }

        public string TargetPropertyForSourceObject { get; set; }

        public Func<object, object, bool> SeekDelegate { get; set; }

        public LookupEditorLayoutType EditorLayoutType { get; set; }

        public Action<object, object> SelectedDelegate { get => _selected; set => _selected = value; }
        public Action<object> CustomDelegate { get; set; }

        public string CDOTypeName { get; set; }
        public string ReferencedTableName { get; set; }
    }
}
