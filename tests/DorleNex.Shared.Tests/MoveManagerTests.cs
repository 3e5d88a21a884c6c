/*
 * Tests legal move generation and ApplyMove, which returns the next position for a legal move and
 * null for any other. Play chains moves from the start position, building a fresh MoveManager on
 * each result. LegalMoves turns moves into sorted "E2E4" strings, so whole sets can be compared
 * whatever order the generator uses. Check and mate flags are read from the position that results.
 */
using System.Linq;
using DorleNex.Shared.Objects;
using DorleNex.Shared.Objects.Factory;
using DorleNex.Shared.Util;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;
using Xunit;

namespace DorleNex.Shared.Tests
{
    public class MoveManagerTests
    {
        /// <summary>
        /// Plays moves such as "E2E4" from the start position, each through ApplyMove.
        /// </summary>
        private static Position Play(params string[] moves)
        {
            Position position = PieceFactory.NewChessBoard();
            foreach (string move in moves)
            {
                // If one move is illegal, ApplyMove gives null and the next MoveManager is built
                // from null.
                position = new MoveManager(position).ApplyMove(NewMove(move));
            }
            return position;
        }

        private static Move NewMove(string move)
        {
            // "E2E4" splits into start "E2" and end "E4".
            return new Move { StartPieceLocation = move.Substring(0, 2), EndPieceLocation = move.Substring(2) };
        }

        private static string[] LegalMoves(Position position)
        {
            return new MoveManager(position).LegalMoves.Select(move => move.StartPieceLocation + move.EndPieceLocation).OrderBy(move => move).ToArray();
        }

        [Fact]
        public void TheStartPositionGivesWhitesTwentyMoves()
        {
            MoveManager moveManager = new MoveManager(PieceFactory.NewChessBoard());

            // 20 = 16 pawn moves (one or two steps for each of eight pawns) plus 4 knight moves.
            Assert.Equal(20, moveManager.LegalMoves.Count);
            Move kingsPawn = moveManager.LegalMoves.Single(move => move.StartPieceLocation == "E2" && move.EndPieceLocation == "E4");
            Assert.Equal(ChessPieceEnum.Pawn, kingsPawn.Piece);
            Assert.Equal(SideEnum.White, kingsPawn.Side);
            Assert.Equal("WhiteKingsPawn", kingsPawn.PieceName);
            Assert.Equal(4, moveManager.LegalMoves.Count(move => move.Piece == ChessPieceEnum.Knight));
        }

        [Fact]
        public void ALegalMoveGivesTheNextPositionAndAnyOtherMoveNull()
        {
            Position position = Play("E2E4");

            Assert.Equal("E4", position.WhiteKingsPawn);
            Assert.Equal(SideEnum.Black, position.SideToMove);
            Assert.False(position.WhiteCheck || position.BlackCheck);
            // After E2E4, Black has the same 20 replies from its own start position.
            Assert.Equal(20, new MoveManager(position).LegalMoves.Count);
            // E2E5 is three squares for a pawn; E7E5 moves a black pawn when White is to move.
            Assert.Null(new MoveManager(PieceFactory.NewChessBoard()).ApplyMove(NewMove("E2E5")));
            Assert.Null(new MoveManager(PieceFactory.NewChessBoard()).ApplyMove(NewMove("E7E5")));
        }

        [Fact]
        public void APinnedPieceAndAKingSteppingIntoCheckAreLeftOut()
        {
            // The knight on E2 is pinned by the rook on E8; the rook on D8 holds D1 and D2.
            Position position = new Position
            {
                SideToMove = SideEnum.White,
                WhiteKing = "E1",
                WhiteQueensKnight = "E2",
                BlackKing = "H8",
                BlackQueensRook = "D8",
                BlackKingsRook = "E8"
            };

            // D1 and D2 are covered by the D8 rook, and E2 holds the pinned knight, so only F1 and
            // F2 remain.
            Assert.Equal(new[] { "E1F1", "E1F2" }, LegalMoves(position));
        }

        [Fact]
        public void ACaptureLeavesTheTakenPieceWithoutASquare()
        {
            Position position = Play("E2E4", "D7D5", "E4D5");

            Assert.Equal("D5", position.WhiteKingsPawn);
            // The captured pawn's square becomes an empty string, not null.
            Assert.Equal("", position.BlackQueensPawn);
            Assert.True(new ChessBoard(position).BlackKingdom.Pieces[11].Captured);
            // 32 − 1 = 31 occupied squares after one capture.
            Assert.Equal(31, new ChessBoard(position).BoardSquares.Count(square => square.HasCurrentPiece));
        }

        [Fact]
        public void CheckAndMateAreFlaggedForTheSideToMove()
        {
            Position check = Play("E2E4", "F7F6", "D1H5");

            Assert.True(check.BlackCheck);
            Assert.False(check.BlackMate || check.WhiteCheck);
            // After the queen checks from H5, blocking on G6 is Black's only legal move.
            Assert.Equal(new[] { "G7G6" }, LegalMoves(check));

            Position foolsMate = Play("F2F3", "E7E5", "G2G4", "D8H4");

            // Fool's mate: White is in check with no move, so both of White's flags are set and
            // the legal list is empty.
            Assert.True(foolsMate.WhiteCheck && foolsMate.WhiteMate);
            Assert.False(foolsMate.BlackCheck || foolsMate.BlackMate);
            Assert.Empty(LegalMoves(foolsMate));
        }
    }
}
