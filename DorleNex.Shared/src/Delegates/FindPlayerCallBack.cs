/*
 * Delegate type for a method that takes one player ID.
 */
namespace DorleNex.Shared.Delegates
{
    #region Using Directives


    #endregion

    public delegate void FindPlayerCallBack(int playerID);
}
