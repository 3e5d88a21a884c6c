/*
 * Delegate type for a method that takes one message string.
 */
namespace DorleNex.Shared.Delegates
{
    #region Using Directives


    #endregion

    public delegate void ShowMessageOnServerCallBack(string message);
}
