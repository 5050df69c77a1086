/*
 * Single radio-button descriptor that carries only a title.
 */
using SOLRITRA.SimpleLib;
using System;

namespace SOLRITRA.DataObjects
{
    public class UIInfoRadioButton : UIInfo
    {
        public Action Action { get; }

        public UIInfoRadioButton(string title)
            : base("Undefined")
        {

            Title = title;
            this.uiInfoType = UIInfoType.UIInfoRadioButton;
        }
    }

}
