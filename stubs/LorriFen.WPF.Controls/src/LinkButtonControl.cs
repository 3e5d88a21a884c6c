// Stand-in for LorriFen.WPF.Controls (not in this repository): written from the WPF client's
// callers, holding only the members they use.
namespace LorriFen.WPF.Controls
{
    using System.Windows.Controls;
    using System.Windows.Documents;

    /// <summary>
    /// A link that calls its ClickHandler with its ButtonNumber and Text when clicked.
    /// </summary>
    public class LinkButtonControl : Label
    {
        private readonly Hyperlink link = new Hyperlink();
        private readonly Run run = new Run();

        public LinkButtonControl()
        {
            link.Inlines.Add(run);
            link.Click += (sender, e) =>
            {
                if (ClickHandler != null)
                {
                    ClickHandler(ButtonNumber, Text);
                }
            };
            Content = new TextBlock(link);
        }

        /// <summary>
        /// The number handed to the ClickHandler, so one handler can tell its links apart.
        /// </summary>
        public int ButtonNumber { get; set; }

        /// <summary>
        /// The handler called when the link is clicked.
        /// </summary>
        public ButtonClickHandler ClickHandler { get; set; }

        /// <summary>
        /// The text of the link.
        /// </summary>
        public string Text
        {
            get { return run.Text; }
            set { run.Text = value; }
        }
    }
}
