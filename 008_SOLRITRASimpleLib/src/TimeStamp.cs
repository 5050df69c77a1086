using System;
using SOLRITRA.SimpleLib;
/**********************************************************************************************
****  TimeStamp  *****************************************************************************
***********************************************************************************************/

//This Attribute indicates how to convert between a Property value and a TimeStamp (for the UI)
[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public class uipiTimeStamp : Attribute
{
    public uipiTimeStamp() { }//True if the Property value is a Timestamp (DateTime)
}
public class uipiTimeSpan : Attribute
{
    public uipiTimeSpan() {  }//for converting HH:mm:ss.fffffff to HH:mm for the UI (ClockModel)
}

//Need this so that ComboBoxModel Title is accurate
public class uipiTitle : Attribute
{
    public readonly string Title;
    public uipiTitle(string title) { Title = title; }
}

//For TextBoxModel maximum length
public class uipiMaxLength : Attribute
{
    public readonly int MaxLength;
    public uipiMaxLength(int maxlength) { MaxLength = maxlength; }
}

//FormatCode for TextBox (to control edit-format and display-format strings for the UI)
public class uipiFormatCode : Attribute
{
    public readonly FormatCode FormatCode;
    public uipiFormatCode(FormatCode formatcode) { FormatCode = formatcode; }
}
public class uipiDataFormat : Attribute
{
    public readonly string DataFormat;
    public uipiDataFormat(string dataformat) { DataFormat = dataformat; }
}
//Adding support for ComboBox in UI - the Property is an RMSGenID reference to a RMS Componentizable object of the same type as the containing Class's ComponentType
public class uipiOptionList : Attribute
{
    public readonly UIOptionList OptionList;
    public uipiOptionList(UIOptionList optionList) { OptionList = optionList; }
}
