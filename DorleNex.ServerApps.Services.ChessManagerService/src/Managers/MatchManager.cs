using System;
using ObjectLibrary.BusinessObjects;

namespace DorleNex.ServerApps.Services.ChessManagerService.Managers
{
    /// <summary>
    /// Summary description for MatchManager.
    /// </summary>
    public class MatchManager
    {
        #region Fields (1) 

        private ChessMatch match;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Creates a new MatchManager instance of the 
        /// MatchManager class.
        /// </summary>
        /// <param name="chessMatch">The ChessMatch assigned to this match manager.</param>
        public MatchManager(ChessMatch chessMatch)
        {
            // The constructor does not check chessMatch, so a null match is accepted and HasMatch
            // then reports false.
            Match = chessMatch;
        }

        #endregion Constructors 

        #region Properties (2) 

        /// <summary>
        /// Gets a value indicating whether this object has match.
        /// </summary>
        /// <value><c>true</c> if this object has match; otherwise, <c>false</c>.</value>
        public bool HasMatch
        {
            get
            {
                // This is worked out on each read from the current Match, so assigning null later
                // through the setter turns HasMatch false again.
                return !(Match == null);
            }
        }

        /// <summary>
        /// Gets or sets the match.
        /// </summary>
        /// <value>The match.</value>
        public ChessMatch Match
        {
            get { return match; }
            set { match = value; }
        }

        #endregion Properties 
    }

    /// <summary>
    /// Summary description for ChessClock.
    /// </summary>
    public class ChessClock
    {
        #region Fields (1) 

        private DateTime startTime;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Creates a new ChessClock instance of the 
        /// ChessClock class.
        /// </summary>
        /// <param name="start">If set to <see langword="true"/> the clock will start as soon as the object has been instanciated.</param>
        public ChessClock(bool start)
        {
            if (start)
            {
                // DateTime.Now is local time, so StartTime shifts with the server's time zone and
                // daylight-saving changes. When start is false the field keeps default(DateTime),
                // which is DateTime.MinValue, until a caller sets it.
                StartTime = DateTime.Now;
            }
        }

        #endregion Constructors 

        #region Properties (1) 

        /// <summary>
        /// Gets or sets the start time.
        /// </summary>
        /// <value>The start time.</value>
        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        #endregion Properties 
    }

    /// <summary>
    /// Summary description for MoveManager.
    /// </summary>
    public class MoveManager
    {
        #region Constructors (1) 

        /// <summary>
        /// Creates a new MoveManager instance of the 
        /// MoveManager class.
        /// </summary>
        public MoveManager()
        {
        }

        #endregion Constructors 
    }
}
