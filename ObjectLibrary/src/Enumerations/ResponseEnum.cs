/*
 * Request outcomes; negatives mean no answer, 0 declined, 1 accepted.
 */
using System;

namespace ObjectLibrary.Enumerations
{
    [Serializable]
    public enum ResponseEnum
    {
        Undeliverable = -2,
        Expired = -1,
        Declined = 0,
        Accepted = 1
    }
}
