namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// Allows for a filename to be selected to create a new file beneath a DataGridRMS
    /// </summary>
    public class UIInfoSaveFileName : UIInfo
    {
        string FileName { get; set; }
        string Filter { get; set; }

        /// <summary>
        /// Allows for a filename to be selected to create a new file beneath a DataGridRMS
        /// </summary>
        public UIInfoSaveFileName(string title)
            : base("Undefined")
        {
            // RunAsTask stays false unless set, which its summary ties to operations undone on
            // cancel.
            Title = title;
            this.uiInfoType = UIInfoType.UIInfoSaveFileName;
        }

        /// <summary>
        /// If the messages for switching tasks will be shown to the user, such as Extract to PC.
        /// False is used for operations that are to be Undone if the user selects cancel.
        /// </summary>
        public bool RunAsTask { get; set; }
    }
}
