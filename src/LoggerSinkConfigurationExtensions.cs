/*
 * Lets Serilog configuration register IikoSink with an optional format provider for rendering
 * messages.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // Returns the configuration from Sink so that further calls can be chained.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
