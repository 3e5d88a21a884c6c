/*
 * Describes one clock setting as a serializable data object: clock type, minutes, move count,
 * increment and a TimeControls text. The id is read-only and written only by UpdateIdentity, and
 * IsNew reports whether it has been set.
 */
using System;

using ObjectLibrary.Enumerations;

namespace ObjectLibrary.BusinessObjects
{
    [Serializable]
    public class TimeControl
    {
        #region Private Variables
        /// <summary>
        /// If this is never set, it stays SuddenDeath, the enum's zero value.
        /// </summary>
        private ClockTypeEnum clockType;
        private int increment;
        private int minute;
        private int moves;
        private int timeControlID;
        /// <summary>
        /// The text is stored as given and can disagree with the numeric fields.
        /// </summary>
        private string timeControls;
        #endregion

        #region Constructors

        public TimeControl()
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the id that the database gave this object; the id has no setter of its own.
        /// </summary>
        public void UpdateIdentity(int timeControlID)
        {
            this.timeControlID = timeControlID;
        }
        #endregion

        #region Properties

        public ClockTypeEnum ClockType
        {
            get { return clockType; }
            set { clockType = value; }
        }

        public int Increment
        {
            get { return increment; }
            set { increment = value; }
        }

        /// <summary>
        /// True until the database has given this object an id.
        /// </summary>
        public bool IsNew
        {
            // 0 and negatives give true, and UpdateIdentity(2) makes it false.
            get { return (timeControlID < 1); }
        }

        public int Minute
        {
            get { return minute; }
            set { minute = value; }
        }

        public int Moves
        {
            get { return moves; }
            set { moves = value; }
        }

        public int TimeControlID
        {
            // There is no setter; only UpdateIdentity writes this id.
            get { return timeControlID; }
        }

        public string TimeControls
        {
            get { return timeControls; }
            set { timeControls = value; }
        }
        #endregion
    }
}
