namespace DorleNex.Shared.Util {
    #region Using Directives


    using Shared;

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

        public void FindBlackPawnMoves() {
        }

        #endregion

        #region Private Methods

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

        private void FindWhitePawnMoves() {
        }

        #endregion
    }
}
