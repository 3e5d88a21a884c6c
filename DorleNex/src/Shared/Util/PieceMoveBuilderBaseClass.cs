/*
 * Holds the state that each piece move builder shares: the MoveBuilder that collects moves and the
 * Position being searched, with null checks for both. Derived constructors run after these are
 * assigned, so they can test HasCurrentPosition and HasMoveBuilder right away.
 */
using ObjectLibrary.BusinessObjects;

namespace DorleNex.Shared.Util
{
    public class PieceMoveBuilderBaseClass
    {
        MoveBuilder moveBuilder;
        Position currentPosition;

        /// <summary>
        /// Either argument may be null; the Has properties report that case.
        /// </summary>
        public PieceMoveBuilderBaseClass(MoveBuilder moveBuilder, Position currentPosition)
        {
            this.MoveBuilder = moveBuilder;
            CurrentPosition = currentPosition;
        }

        public Position CurrentPosition
        {
            get
            {
                return currentPosition;
            }
            // Assigning a new position does not rerun any search done in a derived constructor.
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

        public bool HasMoveBuilder
        {
            get
            {
                bool hasMoveBuilder = false;

                if (MoveBuilder != null)
                {
                    hasMoveBuilder = true;
                }
                return hasMoveBuilder;
            }
        }

        public MoveBuilder MoveBuilder
        {
            get
            {
                return moveBuilder;
            }
            set
            {
                moveBuilder = value;
            }
        }

        /// <summary>
        /// Mirrors the position's WhiteOnTop flag, and is false when there is no position.
        /// </summary>
        public bool WhiteOnTop
        {
            get
            {
                bool whiteOnTop = false;

                if (HasCurrentPosition)
                {
                    whiteOnTop = CurrentPosition.WhiteOnTop;
                }

                return whiteOnTop;
            }
        }
    }
}
