namespace DorleNex.Shared.Util {
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Reflection;

    using Shared;
    using Shared.Interfaces;
    using Shared.Objects;

    using ObjectLibrary.BusinessObjects;
    using ObjectLibrary.Enumerations;

    #endregion

    /// <summary>
    /// Legal moves are computed once, in the constructor. Setting CurrentPosition later does not
    /// recompute LegalMoves.
    /// </summary>
    public class MoveManager {
        #region Constructors and Destructors

        public MoveManager(Position currentPosition) {
            CurrentPosition = currentPosition;
            LegalMoves = FindLegalMoves();
        }

        #endregion

        #region Instance Variables

        private Position currentPosition;
        private List<Move> legalMoves;

        /// <summary>
        /// Row and column steps: the first four run along rows and columns, the last four along
        /// diagonals. A knight jumps by the steps in knightJumps.
        /// </summary>
        private static readonly int[,] directions = { { 1, 0 }, { -1, 0 }, { 0, 1 }, { 0, -1 }, { 1, 1 }, { 1, -1 }, { -1, 1 }, { -1, -1 } };
        private static readonly int[,] knightJumps = { { 1, 2 }, { 2, 1 }, { 2, -1 }, { 1, -2 }, { -1, -2 }, { -2, -1 }, { -2, 1 }, { -1, 2 } };

        #endregion

        #region Private Methods

        /// <summary>
        /// A null position gives null. Any SideToMove other than White is treated as Black.
        /// </summary>
        private List<Move> FindLegalMoves() {
            List<Move> moves = null;

            if (HasCurrentPosition) {
                if (CurrentPosition.SideToMove == SideEnum.White) {
                    moves = FindLegalMovesForWhite();
                }
                else {
                    moves = FindLegalMovesForBlack();
                }
            }
            return moves;
        }

        /// <summary>
        /// The moves of the side's pieces after which its own king is not attacked. Castling is
        /// left out, since a Position holds no castling rights.
        /// </summary>
        private List<Move> FindLegalMoves(SideEnum side) {
            List<Move> moves = new List<Move>();

            foreach (Move move in FindMoves(CurrentPosition)) {
                if (!IsKingAttacked(NewPosition(CurrentPosition, move), side)) {
                    moves.Add(move);
                }
            }
            return moves;
        }

        private List<Move> FindLegalMovesForBlack() {
            List<Move> moves = FindLegalMoves(SideEnum.Black);

            return moves;
        }

        private List<Move> FindLegalMovesForWhite() {
            List<Move> moves = FindLegalMoves(SideEnum.White);

            return moves;
        }

        /// <summary>
        /// Every move of the side to move's pieces, whether or not it leaves its own king attacked:
        /// the pieces here, the pawns through PawnMoveBuilder.
        /// </summary>
        private static List<Move> FindMoves(Position position) {
            MoveBuilder moveBuilder = new MoveBuilder();
            ChessBoard chessBoard = new ChessBoard(position);
            Kingdom kingdom = chessBoard.BlackKingdom;

            if (position.SideToMove == SideEnum.White) {
                kingdom = chessBoard.WhiteKingdom;
            }
            foreach (IChessPiece piece in kingdom.Pieces) {
                if (piece.BoardSquare != null) {
                    switch (piece.Piece) {
                        case ChessPieceEnum.Knight:
                            AddSteps(moveBuilder, chessBoard, piece, knightJumps, 0, 8, false);
                            break;
                        case ChessPieceEnum.Bishop:
                            AddSteps(moveBuilder, chessBoard, piece, directions, 4, 8, true);
                            break;
                        case ChessPieceEnum.Rook:
                            AddSteps(moveBuilder, chessBoard, piece, directions, 0, 4, true);
                            break;
                        case ChessPieceEnum.Queen:
                            AddSteps(moveBuilder, chessBoard, piece, directions, 0, 8, true);
                            break;
                        case ChessPieceEnum.King:
                            AddSteps(moveBuilder, chessBoard, piece, directions, 0, 8, false);
                            break;
                    }
                }
            }
            new PawnMoveBuilder(moveBuilder, position);
            return moveBuilder.Moves;
        }

        /// <summary>
        /// Adds a move to each square reached by steps[first] to steps[last - 1] that is empty or
        /// holds a piece of the other side; a sliding piece goes on in the same direction until a
        /// piece or the edge of the board stops it.
        /// </summary>
        private static void AddSteps(MoveBuilder moveBuilder, ChessBoard chessBoard, IChessPiece piece, int[,] steps, int first, int last, bool slides) {
            for (int i = first; i < last; i++) {
                BoardSquare boardSquare = piece.BoardSquare;
                do {
                    boardSquare = chessBoard.FindBoardSquare(boardSquare.Row + steps[i, 0], boardSquare.Column + steps[i, 1]);
                    if ((boardSquare != null) && ((boardSquare.IsEmpty) || (boardSquare.CurrentPiece.Side != piece.Side))) {
                        moveBuilder.Add(piece, boardSquare);
                    }
                } while (slides && (boardSquare != null) && (boardSquare.IsEmpty));
            }
        }

        /// <summary>
        /// True when a piece of the other side could move onto the side's king.
        /// </summary>
        private static bool IsKingAttacked(Position position, SideEnum side) {
            bool isKingAttacked = false;
            string kingSquare = position.BlackKing;
            Position otherSideToMove = NewPosition(position, null);

            if (side == SideEnum.White) {
                kingSquare = position.WhiteKing;
            }
            otherSideToMove.SideToMove = (side == SideEnum.White) ? SideEnum.Black : SideEnum.White;
            foreach (Move move in FindMoves(otherSideToMove)) {
                if (string.Equals(move.EndPieceLocation, kingSquare, StringComparison.OrdinalIgnoreCase)) {
                    isKingAttacked = true;
                }
            }
            return isKingAttacked;
        }

        /// <summary>
        /// A copy of the position with the other side to move. With a move, the piece on its start
        /// square goes to its end square, and the move's PieceName becomes the name of that piece's
        /// Position property (such as WhiteKingsPawn); a piece on the end square is captured: its
        /// square becomes empty, which Kingdom reads as captured. Any SideToMove other than White is
        /// treated as Black.
        /// </summary>
        private static Position NewPosition(Position position, Move move) {
            Position newPosition = new Position();

            foreach (PropertyInfo property in typeof(Position).GetProperties()) {
                if (property.CanWrite) {
                    object value = property.GetValue(position);
                    // the string properties are the squares of the 32 pieces ...
                    if ((move != null) && (property.PropertyType == typeof(string))) {
                        if (string.Equals((string)value, move.EndPieceLocation, StringComparison.OrdinalIgnoreCase)) {
                            value = "";
                        }
                        else if (string.Equals((string)value, move.StartPieceLocation, StringComparison.OrdinalIgnoreCase)) {
                            value = move.EndPieceLocation;
                            move.PieceName = property.Name;
                        }
                    }
                    property.SetValue(newPosition, value);
                }
            }
            newPosition.SideToMove = (position.SideToMove == SideEnum.White) ? SideEnum.Black : SideEnum.White;
            return newPosition;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gives null unless a move in LegalMoves has the same start and end squares. Otherwise
        /// gives a new Position after that move (see NewPosition): the piece on its new square, a
        /// piece that stood there captured, the other side to move, and the check and mate flags of
        /// the side now to move (WhiteCheck and WhiteMate when White is in check or mated).
        /// </summary>
        public Position ApplyMove(Move move) {
            Position newPosition = null;

            if ((HasLegalMoves) && (move != null)) {
                foreach (Move legalMove in LegalMoves) {
                    if ((string.Equals(legalMove.StartPieceLocation, move.StartPieceLocation, StringComparison.OrdinalIgnoreCase))
                        && (string.Equals(legalMove.EndPieceLocation, move.EndPieceLocation, StringComparison.OrdinalIgnoreCase))) {
                        newPosition = NewPosition(CurrentPosition, legalMove);
                    }
                }
            }
            if (newPosition != null) {
                bool check = IsKingAttacked(newPosition, newPosition.SideToMove);
                bool mate = (check && (new MoveManager(newPosition).LegalMoves.Count == 0));
                bool whiteToMove = (newPosition.SideToMove == SideEnum.White);

                newPosition.WhiteCheck = (check && whiteToMove);
                newPosition.WhiteMate = (mate && whiteToMove);
                newPosition.BlackCheck = (check && !whiteToMove);
                newPosition.BlackMate = (mate && !whiteToMove);
            }
            return newPosition;
        }

        #endregion

        #region Public Properties

        public Position CurrentPosition {
            get {
                return currentPosition;
            }
            set {
                currentPosition = value;
            }
        }

        public bool HasCurrentPosition {
            get {
                bool hasCurrentPosition = (CurrentPosition != null);
                return hasCurrentPosition;
            }
        }

        /// <summary>
        /// Tests only that a list exists, so an empty list still counts as having legal moves.
        /// </summary>
        public bool HasLegalMoves {
            get {
                bool hasLegalMoves = (LegalMoves != null);
                return hasLegalMoves;
            }
        }

        public List<Move> LegalMoves {
            get {
                return legalMoves;
            }
            set {
                legalMoves = value;
            }
        }

        #endregion
    }
}
