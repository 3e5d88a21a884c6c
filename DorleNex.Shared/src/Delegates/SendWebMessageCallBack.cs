/*
 * Serializable delegate type for a method that receives one WebMessage.
 */
namespace DorleNex.Shared.Delegates
{
    using System;

    using Shared.Objects;

    [Serializable()]
    public delegate void SendWebMessageCallBack(WebMessage webMessage);
}
