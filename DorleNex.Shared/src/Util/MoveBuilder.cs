/*
 * Collects Move objects for the move generators. The piece-and-square Add turns a piece's kind,
 * side and current square, plus a target square, into a Move. The constructor calls Init, so every
 * builder starts with an empty list.
 */
namespace DorleNex.Shared.Util {
    using System.Collections.Generic;

    using Shared;
    using Shared.Interfaces;
    using Shared.Objects;

    using ObjectLibrary.BusinessObjects;
    using ObjectLibrary.Enumerations;

    public class MoveBuilder {
        #region Constructors and Destructors

        public MoveBuilder() {
            Init();
        }

        #endregion

        #region Instance Variables

        private List<Move> moves;

        #endregion

        #region Public Properties

        public void Add(Move move) {
            // If Moves has been set to null, the move is not stored and no exception is thrown.
            if (this.HasMoves) {
                Moves.Add(move);
            }
        }

        /// <summary>
        /// Adds the move of a piece from the square it stands on to the given square.
        /// </summary>
        public void Add(IChessPiece piece, BoardSquare boardSquare) {
            Move move = new Move();
            move.Piece = piece.Piece;
            move.Side = piece.Side;
            // The start square is read from the piece as it stands now, so this must be called
            // before the piece's square changes.
            move.StartPieceLocation = piece.BoardSquareID;
            move.EndPieceLocation = boardSquare.ID;
            Add(move);
        }

        /// <summary>
        /// Calling Init again discards any moves already collected.
        /// </summary>
        public void Init() {
            Moves = new List<Move>();
        }

        public bool HasMoves {
            get {
                bool hasMoves = (Moves != null);
                return hasMoves;
            }
        }

        public List<Move> Moves
        {
            get
            {
                return moves;
            }
            set
            {
                moves = value;
            }
        }

        #endregion
    }
}
