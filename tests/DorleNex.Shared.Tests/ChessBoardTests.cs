/*
 * Builds a ChessBoard from the factory's start position and checks its square layout and pieces.
 * The squares are indexed as rank times eight plus file, counted from A1 at 0. For example, E2 is
 * 1 × 8 + 4 = 12, and D8 is 7 × 8 + 3 = 59.
 */
using System.Linq;
using DorleNex.Shared.Objects;
using DorleNex.Shared.Objects.Factory;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;
using Xunit;

namespace DorleNex.Shared.Tests
{
    public class ChessBoardTests
    {
        [Fact]
        public void NewBoardHasItsSquaresAndBothKingdomsInTheStartPosition()
        {
            ChessBoard board = new ChessBoard(PieceFactory.NewChessBoard());

            Assert.Equal(64, board.BoardSquares.Count);
            Assert.Equal("E2", board.BoardSquares[12].ID);
            Assert.Equal(16, board.WhiteKingdom.Pieces.Count);
            Assert.Equal(16, board.BlackKingdom.Pieces.Count);
            // 32 occupied squares, one for each piece in the two kingdoms.
            Assert.Equal(32, board.BoardSquares.Count(square => square.HasCurrentPiece));
            Assert.Equal(ChessPieceEnum.King, board.BoardSquares[4].CurrentPiece.Piece);
            Assert.Equal(SideEnum.Black, board.BoardSquares[60].CurrentPiece.Side);
        }

        [Fact]
        public void EveryRookIsCreatedAsARook()
        {
            Assert.IsType<Rook>(PieceFactory.CreatePiece(ChessPieceEnum.Rook, SideEnum.White));

            ChessBoard board = new ChessBoard(PieceFactory.NewChessBoard());
            Assert.IsType<Rook>(board.BoardSquares[0].CurrentPiece);
        }

        [Fact]
        public void APieceWithoutASquareIsCaptured()
        {
            Position position = PieceFactory.NewChessBoard();
            // A null square on a piece is read as captured.
            position.BlackQueen = null;

            ChessBoard board = new ChessBoard(position);

            // The captured queen still counts among Black's 16 pieces, while its start square D8
            // at index 59 stays empty.
            Assert.Equal(16, board.BlackKingdom.Pieces.Count);
            Assert.Null(board.BoardSquares[59].CurrentPiece);
        }
    }
}
