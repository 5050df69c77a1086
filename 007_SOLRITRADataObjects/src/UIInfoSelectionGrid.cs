/*
 * Selection-grid descriptor that ties a binding object and one of its property names to the
 * choices held in an IClientObjects.
 */
using Client.WPF.RMS.DataContexts.Collections;
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// IClientObjects must be able to return a list of UIInfoTile actions
    /// </summary>
    public class UIInfoSelectionGrid : UIInfo
    {
        public IClientObjects ClientObjects { get; protected set; }
        public object BindingObject { get; protected set; }
        /// <summary>
        /// Name holds the property name on the binding object, and the grid spans six data columns.
        /// </summary>
        public UIInfoSelectionGrid(object bindingObject, string propertyName, IClientObjects clientObjects, double rowHeight = 1)
            : base("Undefined")
        {
            this.uiInfoType = UIInfoType.UIInfoSelectionGrid;
            BindingObject = bindingObject;
            Name = propertyName;
            ClientObjects = clientObjects;
            DataColumnSpan = 6;
        }
    }
}
