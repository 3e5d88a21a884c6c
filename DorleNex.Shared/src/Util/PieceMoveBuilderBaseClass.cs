/*
 * Base for the per-piece move builders. It holds the shared MoveBuilder that collects generated
 * moves and the Position being read, offers null checks on both, and gives the board orientation
 * taken from the position. PawnMoveBuilder builds on it and tests HasCurrentPosition and
 * HasMoveBuilder before it generates moves.
 */
namespace DorleNex.Shared.Util
{
    using Shared;

    using ObjectLibrary.BusinessObjects;
    using ObjectLibrary.Enumerations;

    public class PieceMoveBuilderBaseClass
    {
        #region Constructors and Destructors
        /// <summary>
        /// Neither argument is checked here, so either one may be null, and subclasses must test
        /// the Has properties before use.
        /// </summary>
        public PieceMoveBuilderBaseClass(MoveBuilder moveBuilder, Position currentPosition)
        {
            // The reference is stored, not copied, so moves added through it appear in the
            // caller's builder.
            this.MoveBuilder = moveBuilder;
            CurrentPosition = currentPosition;
        }
        #endregion

        #region Instance Variables

        private MoveBuilder moveBuilder;
        private Position currentPosition;

        #endregion

        #region Public Properties
        public Position CurrentPosition
        {
            get
            {
                return currentPosition;
            }
            set
            {
                currentPosition = value;
            }
        }
        public bool HasCurrentPosition
        {
            get
            {
                bool hasCurrentPosition = (CurrentPosition != null);
                return hasCurrentPosition;
            }
        }
        public bool HasMoveBuilder
        {
            get
            {
                bool hasMoveBuilder = (MoveBuilder != null);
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
        /// With no position, WhiteOnTop reads as false rather than throwing.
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
        #endregion
    }
}
