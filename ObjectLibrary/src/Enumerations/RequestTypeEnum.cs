/*
 * Request kinds: game, friend, draw, side change and postponement.
 */
namespace ObjectLibrary.Enumerations
{
    public enum RequestTypeEnum
    {
        Unknown,
        GameRequest,
        FriendRequest,
        DrawRequest,
        ChangeSideRequest,
        PostPoneGameRequest
    }
}
