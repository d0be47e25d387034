/*
 * Forwards Serilog events to the iiko Front plugin log. Each event is rendered to text with the
 * optional format provider, and its level then picks the log method.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);
            switch (logEvent.Level)
            {
                // This guarded case must come before the plain Error case, or the exceptions
                // attached to errors would never reach the log.
                case LogEventLevel.Error when logEvent.Exception != null:
                    PluginContext.Log.Error(message, logEvent.Exception);
                    break;

                case LogEventLevel.Error:
                    PluginContext.Log.Error(message);
                    break;

                case LogEventLevel.Information:
                    PluginContext.Log.Info(message);
                    break;

                // Verbose, Debug, Warning and Fatal all land here, so Fatal is logged as a
                // warning.
                default:
                    PluginContext.Log.Warn(message);
                    break;
            }
        }
    }
}
