/*
 * Lets Serilog configuration write events through IikoSink, which forwards them to the terminal
 * log.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Events;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // A Verbose minimum passes every level on to the sink.
            return loggerConfiguration.Sink(new IikoSink(formatProvider), LogEventLevel.Verbose);
        }
    }
}
