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
        public static IChessPiece CreatePiece(ChessPieceEnum chessPiece, SideEnum side)
        {
            // find out what type of ChessPiece to create
            switch (chessPiece)
            {
                // Pawn
                case ChessPieceEnum.Pawn:
                    // Each piece the board asks for is mapped. Any other value returns null, so
                    // callers must check the result. Side is passed through as given.
                    return new Pawn(chessPiece, side);
                
                // Rook
                case ChessPieceEnum.Rook:
                    return new Rook(chessPiece, side);
               
                // Knight
                case ChessPieceEnum.Knight:
                    return new Knight(chessPiece, side);

                // Bishop
                case ChessPieceEnum.Bishop:
                    return new Bishop(chessPiece, side);

                // Queen
                case ChessPieceEnum.Queen:
                    return new Queen(chessPiece, side);

                // King
                case ChessPieceEnum.King:
                    return new King(chessPiece, side);
            }
            
            // required
            return null;
        }
        #endregion
    }
}
