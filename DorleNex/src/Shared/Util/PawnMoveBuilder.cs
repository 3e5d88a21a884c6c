/*
 * Pawn move search built on the shared base state: when both a position and a move builder are
 * present, construction picks the white or black pawn search from the side to move.
 */
using ObjectLibrary.BusinessObjects;


namespace DorleNex.Shared.Util
{
    public class PawnMoveBuilder : PieceMoveBuilderBaseClass
    {

        public PawnMoveBuilder(MoveBuilder moveBuilder, Position currentPosition)
            : base (moveBuilder, currentPosition)
        {

            if (HasCurrentPosition && HasMoveBuilder)
            {
                FindPawnMoves();
            }
        }

        public void FindBlackPawnMoves()
        {
        }

        private void FindPawnMoves()
        {
            if (HasCurrentPosition && HasMoveBuilder)
            {
                // Any side other than White goes to the black search.
                if (CurrentPosition.SideToMove == ObjectLibrary.Enumerations.SideEnum.White)
                {
                    FindWhitePawnMoves();
                }
                else
                {
                    FindBlackPawnMoves();
                }
            }
        }

        private void FindWhitePawnMoves()
        {
        }

    }
}
