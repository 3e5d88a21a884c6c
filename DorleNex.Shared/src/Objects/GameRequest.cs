using System;

using ObjectLibrary.Enumerations;

namespace DorleNex.Shared.Objects
{
    /// <summary>
    /// Asks another player for a game at a table.
    /// </summary>
    [Serializable]
    public class GameRequest : RequestBaseClass
    {
        #region Constructors
        public GameRequest() {
            this.RequestType = RequestTypeEnum.GameRequest;
        }
        #endregion
    }
}
