/*
 * Data-grid descriptor over an IClientObjects source, with action tiles, an optional
 * selection-changed handler and a set of editable columns.
 */
using Client.WPF.RMS.DataContexts.Collections;
using SOLRITRA.SimpleLib;
using System;
using System.Collections.Generic;
using Telerik.Windows.Controls;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// IClientObjects must be able to return a list of UIInfoTile actions
    /// </summary>
    public class UIInfoDataGrid : UIInfo
    {
        // List of UIInfoTile
        public List<UIInfoTile> uiInfoTileList = new List<UIInfoTile>();
        /// <summary>
        /// Tiles are appended in call order, and duplicates are kept.
        /// </summary>
        public void AddActionTile(UIInfoTile uiInfoTile)
        {
            uiInfoTileList.Add(uiInfoTile);
        }

        public Action<object, SelectionChangeEventArgs> GridSelectionChangedAction;


        public IClientObjects ClientObjects { get; protected set; }
        private UIPropertyInfo[] editablePropertyInfos;

        public bool AddSeparatorLines { get; set; }

        public UIInfoDataGrid(IClientObjects clientObjects)
            : base("Undefined")
        {
            this.uiInfoType = UIInfoType.UIInfoDataGrid;
            ClientObjects = clientObjects;
            // Defaults are a span of five rows and five data columns, with separator lines on.
            this.RowSpan = 5;
            this.DataColumnSpan = 5;

            AddSeparatorLines = true;
        }

        public UIPropertyInfo[] EditablePropertyInfos { get { return editablePropertyInfos; } }

        /// <summary>
        /// Replaces the editable set rather than adding to it. Calling with no arguments gives an
        /// empty array, while never calling it leaves EditablePropertyInfos null.
        /// </summary>
        public void MakeEditable(params UIPropertyInfo[] propertyInfos)
        {
            this.editablePropertyInfos = propertyInfos;
        }
    }
}
