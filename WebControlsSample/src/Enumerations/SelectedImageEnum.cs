using System;

namespace WebControlsSample.Enumerations
{
    #region enum SelectedImageEnum
    /// <summary>
    /// This Enum is an enumeration of the images for Selected Buttons.
    /// </summary>
    public enum SelectedImageEnum
    {
        /// <summary>
        /// Values start at 1 and follow the menu button order 1 to 6 used in SetupMenu.
        /// </summary>
        Home = 1,
        Products = 2,
        Downloads = 3,
        Support = 4,
        Forum = 5,
        /// <summary>
        /// Named ContactUs while the button text is "Contact"; the click handler maps one to the
        /// other.
        /// </summary>
        ContactUs = 6
    }
    #endregion

}
