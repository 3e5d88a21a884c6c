/*
 * Delegate type for a callback that receives one server message string.
 */
namespace DorleNex.Shared.Delegates
{
    public delegate void ServerMessageCallBack(string message);
}
