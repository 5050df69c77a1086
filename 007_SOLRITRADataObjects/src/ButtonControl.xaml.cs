using System;
using System.Windows.Controls;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// Holds a caption, a width and the action to run; the action receives a TextBox.
    /// </summary>
    public class CustomMemoButton
    {
        public string TitleText { get; set; }
        public int buttonWidth { get; set; }
        // Held as a Delegate so that this class loads where WPF cannot (Mono); the property is the same.
        Delegate _buttonAction;
        public Action<TextBox> ButtonAction
        {
            get { return (Action<TextBox>)_buttonAction; }
            set { _buttonAction = value; }
        }

        public CustomMemoButton(string titleText, int buttonWidth, Action<TextBox> buttonAction)
        {
            TitleText = titleText;
            this.buttonWidth = buttonWidth;
            this.ButtonAction = buttonAction;
        }
    }
}
