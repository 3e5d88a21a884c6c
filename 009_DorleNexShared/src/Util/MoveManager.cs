namespace DorleNex.Shared.Util {
    #region Using Directives

    using System.Collections.Generic;

    using Shared;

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

        private List<Move> FindLegalMovesForBlack() {
            List<Move> moves = null;

            return moves;
        }

        private List<Move> FindLegalMovesForWhite() {
            List<Move> moves = null;

            return moves;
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
