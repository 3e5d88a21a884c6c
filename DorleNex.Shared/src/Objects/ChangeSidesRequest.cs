using System;

using ObjectLibrary.Enumerations;
using DorleNex.Shared.Objects;
using DorleNex.Shared.Interfaces;

namespace DorleNex.Shared.Objects
{
    /// <summary>
    /// Asks to swap sides at a table. The type is fixed as ChangeSideRequest whichever constructor is
    /// used.
    /// </summary>
    [Serializable]
    public class ChangeSidesRequest : RequestBaseClass, IRequest
    {
        #region Constructors
        /// <summary>
        /// Only fixes the request type. The ids stay at zero and RequestTime at its default, which
        /// makes Expired true.
        /// </summary>
        public ChangeSidesRequest() {
            this.Init();
        }
        public ChangeSidesRequest(int requestorPlayerID, int tableID)
            : base(requestorPlayerID, tableID, RequestTypeEnum.ChangeSideRequest) {
        }
        #endregion
        #region Public Methods
        public void Init() {
            this.RequestType = RequestTypeEnum.ChangeSideRequest;
        }
        #endregion
    }
}
