namespace DorleNex.ClientApps.ChessClient.Objects
{
    using DorleNex.ClientApps.ChessClient.Interfaces;
    using ObjectLibrary.Enumerations;
    using System.Windows;

    /// <summary>
    /// This class contains support for the 'Knight'.
    /// </summary>
    public class Knight : PieceBaseClass, IChessPiece
    {
        #region Constructors
        /// <summary>
        /// This constructor creates a new instance of this object.
        /// </summary>
        public Knight(ChessPieceEnum chessPiece, SideEnum side) : base(chessPiece, side)
        {
        }
        #endregion
        
        #region Methods    
        #endregion
    }
}
