using System;

using ObjectLibrary.Enumerations;

namespace ObjectLibrary.BusinessObjects
{
    [Serializable]
    public class EngineRoom
    {
        #region Private Variables
        private int engineID;
        private int engineRoomID;
        private int roomID;
        #endregion

        #region Constructors

        public EngineRoom()
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the id that the database gave this object; the id has no setter of its own.
        /// </summary>
        public void UpdateIdentity(int engineRoomID)
        {
            this.engineRoomID = engineRoomID;
        }
        #endregion

        #region Properties

        public int EngineID
        {
            get { return engineID; }
            set { engineID = value; }
        }

        public int EngineRoomID
        {
            get { return engineRoomID; }
        }

        /// <summary>
        /// True until the database has given this object an id.
        /// </summary>
        public bool IsNew
        {
            get { return (engineRoomID < 1); }
        }

        public int RoomID
        {
            get { return roomID; }
            set { roomID = value; }
        }
        #endregion
    }
}
