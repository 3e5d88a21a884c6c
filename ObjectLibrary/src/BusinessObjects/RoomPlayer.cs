using System;

using ObjectLibrary.Enumerations;

namespace ObjectLibrary.BusinessObjects
{
    [Serializable]
    public class RoomPlayer
    {
        #region Private Variables
        private int playerID;
        private bool roomAdmin;
        private int roomID;
        private int roomPlayerID;
        private int tableID;
        #endregion

        #region Constructors

        public RoomPlayer()
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the id that the database gave this object; the id has no setter of its own.
        /// </summary>
        public void UpdateIdentity(int roomPlayerID)
        {
            this.roomPlayerID = roomPlayerID;
        }
        #endregion

        #region Properties

        /// <summary>
        /// True until the database has given this object an id.
        /// </summary>
        public bool IsNew
        {
            get { return (roomPlayerID < 1); }
        }

        public int PlayerID
        {
            get { return playerID; }
            set { playerID = value; }
        }

        public bool RoomAdmin
        {
            get { return roomAdmin; }
            set { roomAdmin = value; }
        }

        public int RoomID
        {
            get { return roomID; }
            set { roomID = value; }
        }

        public int RoomPlayerID
        {
            get { return roomPlayerID; }
        }

        public int TableID
        {
            get { return tableID; }
            set { tableID = value; }
        }
        #endregion
    }
}
