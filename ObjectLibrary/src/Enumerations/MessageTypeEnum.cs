/*
 * Kinds of message passed around a game table, from chat and seating through moves and offers to
 * connection events.
 */
namespace ObjectLibrary.Enumerations
{
    public enum MessageTypeEnum
    {
        /// <summary>
        /// Listed first, so it is the value 0.
        /// </summary>
        Unknown,
        ChatMessage,
        PlayerSeatedNotification,
        StartButtonPressed,
        PieceMoved,
        OfferDraw,
        DrawAccepted,
        DrawDeclined,
        PlayerResigned,
        ChangeSidesRequest,
        ChangeSideRequestAccepted,
        ChangeSideRequestDeclined,
        PlayerBootedFromTable,
        Connect,
        Disconnect
    }
}
