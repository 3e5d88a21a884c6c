// Stand-in for LorriFen.WPF.Controls (not in this repository): written from the WPF client's
// callers, holding only the members they use.
namespace LorriFen.WPF.Controls
{
    using System.Windows.Controls;

    /// <summary>
    /// A check box with its label.
    /// </summary>
    public class LabelCheckBoxControl : StackPanel
    {
        private readonly CheckBox checkBox = new CheckBox();

        public LabelCheckBoxControl()
        {
            Orientation = Orientation.Horizontal;
            Children.Add(checkBox);
        }

        /// <summary>
        /// The text of the label.
        /// </summary>
        public string LabelText
        {
            get { return (string)checkBox.Content; }
            set { checkBox.Content = value; }
        }

        /// <summary>
        /// True when the box is checked.
        /// </summary>
        public bool IsChecked
        {
            get { return checkBox.IsChecked == true; }
            set { checkBox.IsChecked = value; }
        }
    }
}
