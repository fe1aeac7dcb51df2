/*
 * Adds an IikoSink call to Serilog's sink configuration, so logger setup can send events through
 * IikoSink into the host's log.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // A null formatProvider is passed on unchanged and reaches each RenderMessage call in
            // the sink.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
