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
            // A null format provider renders with the current culture.
            var message = logEvent.RenderMessage(_formatProvider);
            
            // Only Error and Fatal pass the exception object on; for other levels an attached exception is
            // dropped and only the rendered message reaches the host log.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }

            // Every level besides Error, Fatal and Information lands here, so Verbose, Debug and Warning
            // are all written as warnings.
            PluginContext.Log.Warn(message);
        }
    }
}
