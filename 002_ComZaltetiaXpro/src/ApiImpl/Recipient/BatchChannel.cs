/*
 * Defines fixed integer codes for batch commands, update failure kinds and fetch direction; each
 * member's integer form is its listed value.
 */
using System.Web.Services.Protocols;

namespace Com.Zaltetia.Xpro.ApiImpl.Recipient
{
    internal enum BatchChannelCmd
    {
        SELECT = 1,
        CREATE_AND_SELECT = 2,
        CREATE_OR_SELECT = 3,
        WRITE = 4,
        WRITE_IF_NULL = 5,
        SUBSCRIBE_IF_NULL = 6,
        UNSUBSCRIBE = 7,
        /// <summary>
        /// Codes 8 and 9 are left out, so REMOVE is 10.
        /// </summary>
        REMOVE = 10
    }

    internal enum UpdateExceptionType
    {
        RECIPIENT_NOT_FOUND = 101,
        ILLEGAL_VALUE = 102,
        DUPLICATE_KEY = 103,
        BLACK_LIST = 104
    }

    internal enum FetchDirection
    {
        FETCH_FORWARD_DIRECTION = 1,
        FETCH_BACKWARD_DIRECTION = -1
    }
}
