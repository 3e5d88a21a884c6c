namespace DorleNex.ClientApps.ChessClient.Objects.Factory
{
    using ObjectLibrary.Enumerations;
    using System.Windows.Controls;
    using DorleNex.ClientApps.ChessClient.Interfaces;

    /// <summary>
    /// This class contains support for the 'PieceFactory'.
    /// </summary>
    public class PieceFactory
    {
        #region Methods
        /// <summary>
        /// This method returns an Image chessPiece based upon passed in values.
        /// </summary>
        public static IChessPiece CreaePiece(ChessPieceEnum chessPiece, SideEnum side)
        {
            // find out what type of ChessPiece to create
            switch (chessPiece)
            {
                // Blue Pawn (ClockWise)
                case ChessPieceEnum.BluePawn1:
                    // Only these six values are mapped, and both pawn values produce a Pawn. Any
                    // other value returns null, so callers must check the result. Side is passed
                    // through as given, not taken from the enum name.
                    return new Pawn(chessPiece, side);
                
                // Blue Pawn (Clock Wise)
                case ChessPieceEnum.BluePawn2:
                    return new Pawn(chessPiece, side);
               
                // Blue Knight
                case ChessPieceEnum.BlueKnight1:
                    return new Knight(chessPiece, side);

                // Blue Bishop
                case ChessPieceEnum.BlueBishop1:
                    return new Bishop(chessPiece, side);

                // Blue Queen
                case ChessPieceEnum.BlueQueen1:
                    return new Queen(chessPiece, side);

                // Blue King
                case ChessPieceEnum.BlueKing1:
                    return new King(chessPiece, side);
            }
            
            // required
            return null;
        }
        #endregion
    }
}
