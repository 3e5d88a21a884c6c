namespace DorleNex.ClientApps.ChessClient.Util
{
    using System.Windows.Forms;

    /// <summary>
    /// Helper class that contains all the pop-up boxes.
    /// </summary>
    public class MessageBoxHelper
    {
        #region Public Methods

        /// <summary> 
        /// Pops up a message box to the user and show the received message.
        /// </summary>
        /// <param name="message">
        /// The message of the message box.
        /// </param>
        /// <param name="title">
        /// The title.
        /// </param>
        public static void ShowMessage(string message, string title)
        {
            // Uses the Windows Forms box, not the WPF one; it blocks until OK is pressed and
            // always shows the exclamation icon.
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }


        #endregion
    }
}
