/*
 * Disposable client contract that logs a sequence of objects as JSON.
 */
using System;
using System.Collections.Generic;

namespace NLog.LayoutRenderers.Wrappers.EvvovikAnalytics
{
    interface IAnalyticsClient : IDisposable
    {
        void LogAsJson(IEnumerable<object> data);
    }
}
