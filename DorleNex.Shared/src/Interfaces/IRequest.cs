/*
 * Describes a request sent from a requestor to a target player. The requestor and the target are
 * each held both as a Player and as a player ID. It also carries a table ID, a request type and
 * the response given, together with a Guid, a start time and a duration. Expired and the Has flags
 * are read-only and are computed by the implementing class.
 */
namespace DorleNex.Shared.Interfaces
{
    #region Using Directives

    using System;

    using DorleNex.Shared.Objects;

    using ObjectLibrary.BusinessObjects;
    using ObjectLibrary.Enumerations;

    #endregion

    public interface IRequest
    {
        // true if message has expired
        bool Expired { get; }

        bool HasRequestor { get; }

        bool HasTableID { get; }

        bool HasTargetPlayer { get; }

        int RequestDuration { get; set; }

        Guid RequestID { get; set; }

        DateTime RequestTime { get; set; }

        RequestTypeEnum RequestType { get; set; }

        Player Requestor { get; set; }

        int RequestorPlayerID { get; set; }

        ResponseEnum Response { get; set; }

        int TableID { get; set; }

        Player TargetPlayer { get; set; }

        int TargetPlayerID { get; set; }
    }
}
