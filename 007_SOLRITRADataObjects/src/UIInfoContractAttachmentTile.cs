/*
 * Tile descriptor that stores a parent record Guid and starts with an empty title.
 */
using SOLRITRA.SimpleLib;
using System;

namespace SOLRITRA.DataObjects
{
    public class UIInfoContractAttachmentTile : UIInfo
    {
        Guid parentGuid;
        public UIInfoContractAttachmentTile(
           Guid parentGuid)
            : base("Undefined")
        {
            this.parentGuid = parentGuid;
            Title = "";
            this.uiInfoType = UIInfoType.UIInfoContractAttachmentTile;
        }
    }
}
