namespace DorleNex.ClientApps.ChessClient.Objects
{
    using DorleNex.ClientApps.ChessClient.Interfaces;
    using ObjectLibrary.Enumerations;
    using System.Windows;

    /// <summary>
    /// This class contains support for the 'Bishop'.
    /// </summary>
    public class Bishop : PieceBaseClass, IChessPiece
    {
        #region Constructors
        /// <summary>
        /// This constructor creates a new instance of this object.
        /// </summary>
        public Bishop(ChessPieceEnum chessPiece, SideEnum side) : base(chessPiece, side)
        {
        }
        #endregion
        
        #region Methods    
        #endregion
    }
}
