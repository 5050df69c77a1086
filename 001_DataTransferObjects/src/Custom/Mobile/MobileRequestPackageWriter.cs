/*
 * Internal class whose only member is an empty parameterless constructor; it holds no state.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects.Custom.Mobile
{
    class MobileRequestPackageWriter
    {
  

        #region Construction

        public MobileRequestPackageWriter()
        {

        }
        #endregion


    }
}
