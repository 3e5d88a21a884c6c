namespace DorleNex.Shared.Util {
    #region Using Directives

    using Shared;
    using Shared.Interfaces;
    using Shared.Objects;

    using ObjectLibrary.BusinessObjects;
    using ObjectLibrary.Enumerations;

    #endregion

    public class PawnMoveBuilder : PieceMoveBuilderBaseClass {
        #region Constructors and Destructors

        /// <summary>
        /// Moves are searched for during construction. Creating the object is what adds pawn moves
        /// to the shared MoveBuilder, and nothing happens if either the position or the builder is
        /// missing.
        /// </summary>
        public PawnMoveBuilder(MoveBuilder moveBuilder, Position currentPosition) : base(moveBuilder, currentPosition) {
            if (HasCurrentPosition && HasMoveBuilder) {
                FindPawnMoves();
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Black's pawns move down the board, from row 7 towards row 1.
        /// </summary>
        public void FindBlackPawnMoves() {
            ChessBoard chessBoard = new ChessBoard(CurrentPosition);
            AddPawnMoves(chessBoard.BlackKingdom, -1, 7);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// A pawn steps forward onto an empty square, two squares from its start row when both are
        /// empty, and takes a piece of the other side diagonally forward. En passant and promotion
        /// are left out: a Position holds no last move and no piece other than the original ones,
        /// so a pawn on the last row stays a pawn.
        /// </summary>
        private void AddPawnMoves(Kingdom kingdom, int forward, int startRow) {
            foreach (IChessPiece piece in kingdom.Pieces) {
                if ((piece.Piece == ChessPieceEnum.Pawn) && (piece.BoardSquare != null)) {
                    int row = piece.BoardSquare.Row;
                    int column = piece.BoardSquare.Column;
                    BoardSquare oneStep = kingdom.ChessBoard.FindBoardSquare(row + forward, column);
                    if ((oneStep != null) && (oneStep.IsEmpty)) {
                        MoveBuilder.Add(piece, oneStep);
                        BoardSquare twoSteps = kingdom.ChessBoard.FindBoardSquare(row + forward + forward, column);
                        if ((row == startRow) && (twoSteps.IsEmpty)) {
                            MoveBuilder.Add(piece, twoSteps);
                        }
                    }
                    for (int side = -1; side <= 1; side += 2) {
                        BoardSquare diagonal = kingdom.ChessBoard.FindBoardSquare(row + forward, column + side);
                        if ((diagonal != null) && (diagonal.HasCurrentPiece) && (diagonal.CurrentPiece.Side != piece.Side)) {
                            MoveBuilder.Add(piece, diagonal);
                        }
                    }
                }
            }
        }

        private void FindPawnMoves() {
            // The guard is repeated so the method still checks its inputs when called from
            // anywhere other than the constructor.
            if (HasCurrentPosition && HasMoveBuilder) {
                if (CurrentPosition.SideToMove == SideEnum.White) {
                    FindWhitePawnMoves();
                }
                else {
                    FindBlackPawnMoves();
                }
            }
        }

        /// <summary>
        /// White's pawns move up the board, from row 2 towards row 8.
        /// </summary>
        private void FindWhitePawnMoves() {
            ChessBoard chessBoard = new ChessBoard(CurrentPosition);
            AddPawnMoves(chessBoard.WhiteKingdom, 1, 2);
        }

        #endregion
    }
}
