/*
 * Extension method that tells callers which caught exceptions must not be swallowed: stack
 * overflow, thread abort, out-of-memory and NLog configuration errors.
 */
using System;
using System.Threading;

namespace Evvovik.Logging
{
    internal static class ExceptionHelper
    {
        public static bool MustBeRethrown(this Exception exception)
        {
            // Each is check also matches subclasses of that type; every other exception gives
            // false.
            if (exception is StackOverflowException) return true;
            if (exception is ThreadAbortException) return true;
            if (exception is OutOfMemoryException) return true;
            if (exception is NLog.NLogConfigurationException) return true;

            return false;
        }
    }
}
