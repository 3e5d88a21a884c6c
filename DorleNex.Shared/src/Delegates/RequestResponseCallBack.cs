/*
 * Delegate type for a method that is handed an IRequest response.
 */
namespace DorleNex.Shared.Delegates
{
    #region Using Directives


    using DorleNex.Shared.Interfaces;

    #endregion

    public delegate void RequestResponseCallBack(IRequest response);
}
