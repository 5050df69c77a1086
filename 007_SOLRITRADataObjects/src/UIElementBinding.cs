/*
 * Declares an internal class that has only an empty constructor and holds no state.
 */
using System.Windows.Controls;
using System.Windows;
using SOLRITRA.SimpleLib;
namespace SOLRITRA.DataObjects
{
    #region UIElementBinding
    internal class UIElementBinding
    {
        #region Constructor
        public UIElementBinding()
        {
        }
        #endregion
    }
    #endregion
}
