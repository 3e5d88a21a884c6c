// Stand-in for LorriFen.WPF.Controls (not in this repository): written from the WPF client's
// callers, holding only the members they use.
namespace LorriFen.WPF.Controls
{
    using System.Windows.Controls;

    /// <summary>
    /// A label followed by a password box.
    /// </summary>
    public class LabelPasswordBoxControl : StackPanel
    {
        private readonly Label label = new Label();
        private readonly PasswordBox passwordBox = new PasswordBox();

        public LabelPasswordBoxControl()
        {
            Orientation = Orientation.Horizontal;
            label.Width = 140;
            passwordBox.Width = 200;
            Children.Add(label);
            Children.Add(passwordBox);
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
        /// The password in the password box.
        /// </summary>
        public string Password
        {
            get { return passwordBox.Password; }
            set { passwordBox.Password = value; }
        }
    }
}
