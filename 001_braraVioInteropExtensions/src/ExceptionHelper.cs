/*
 * Generic helpers parameterised by an exception type; each takes a message, and the public
 * overload also takes an inner exception.
 */
using System;

namespace braraVio.Interop.Extensions
{
    public static class ExceptionHelper
    {
        public static void Throw<TException>(string message, Exception innerException) where TException : Exception
        {
        }

        internal static void Throw<TException>(string message) where TException : Exception
        {
        }
    }
}
