using System;

namespace WebControlsSample.Enumerations
{
    #region enum FavoriteColorEnum
    /// <summary>
    /// This Enum is an enumeration of the Favorite Colors.
    /// </summary>
    public enum FavoriteColorEnum
    {
        /// <summary>
        /// Values start at 1, so no member has the value 0.
        /// </summary>
        Blue = 1,
        /// <summary>
        /// SetupFavoritesComboBox uses this member only to get the enum type; SelectedIndex 1 is a
        /// list position, not this value.
        /// </summary>
        Anything_With_Elastic = 2,
        Green = 3,
        Orange = 4,
        Pink = 5,
        Red = 6
    }
    #endregion
    
}
