/*
 * Holds a position and computes its legal moves once, in the constructor, by choosing the white or
 * black search from the side to move. LegalMoves stays null when no position is given;
 * HasCurrentPosition and HasLegalMoves only test for null.
 */
using System.Collections.Generic;

using ObjectLibrary.BusinessObjects;

namespace DorleNex.Shared.Util
{
    public class MoveManager
    {
        Position currentPosition;

        public MoveManager(Position currentPosition)
        {
            CurrentPosition = currentPosition;
            // CurrentPosition must be assigned first, because FindLegalMoves reads it through
            // HasCurrentPosition and SideToMove.
            LegalMoves = FindLegalMoves();
        }

        List<Move> FindLegalMoves()
        {
            List<Move> legalMoves = null;

            if (HasCurrentPosition)
            {
                // Any side other than White takes the black branch.
                if (CurrentPosition.SideToMove == ObjectLibrary.Enumerations.SideEnum.White)
                {
                    legalMoves = FindLegalMovesForWhite();
                }
                else
                {
                    legalMoves = FindLegalMovesForBlack();
                }
            }

            return legalMoves;
        }

        List<Move> FindLegalMovesForBlack()
        {
            List<Move> blackLegalMoves = null;

            return blackLegalMoves;
        }

        List<Move> FindLegalMovesForWhite()
        {
            List<Move> whiteLegalMoves = null;
            
            return whiteLegalMoves;
        }

        public Position CurrentPosition
        {
            get
            {
                return currentPosition;
            }
            // Setting a new position later does not recompute LegalMoves; they still belong to the
            // constructor's position.
            set
            {
                currentPosition = value;
            }
        }

        public bool HasCurrentPosition
        {
            get
            {
                bool hasCurrentPosition = false;
                if (CurrentPosition != null)
                {
                    hasCurrentPosition = true;
                }
                return hasCurrentPosition;
            }
        }

        public bool HasLegalMoves
        {
            get
            {
                // An empty list still counts as having legal moves; only null gives false.
                bool hasLegalMoves = false;
                if (LegalMoves != null)
                {
                    hasLegalMoves = true;
                }
                return hasLegalMoves;
            }
        }

        List<Move> legalMoves;
        
        public List<Move> LegalMoves
        {
            get
            {
                return legalMoves;
            }
            set
            {
                legalMoves = value;
            }
        }
    }
}
