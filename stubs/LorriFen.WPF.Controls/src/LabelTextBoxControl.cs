// Stand-in for LorriFen.WPF.Controls (not in this repository): written from the WPF client's
// callers, holding only the members they use.
namespace LorriFen.WPF.Controls
{
    using System.Windows.Controls;

    /// <summary>
    /// A label followed by a text box.
    /// </summary>
    public class LabelTextBoxControl : StackPanel
    {
        private readonly Label label = new Label();
        private readonly TextBox textBox = new TextBox();

        public LabelTextBoxControl()
        {
            Orientation = Orientation.Horizontal;
            label.Width = 140;
            textBox.Width = 200;
            Children.Add(label);
            Children.Add(textBox);
        }

        /// <summary>
        /// The text of the label.
        /// </summary>
        public string LabelText
        {
            get { return (string)label.Content; }
            set { label.Content = value; }
        }

        /// <summary>
        /// The text in the text box.
        /// </summary>
        public string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }
    }
}
