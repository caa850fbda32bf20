/*
 * Sends Serilog events to the iiko Front API plugin log: the extension method adds an IikoSink to
 * a logger configuration, and the sink renders each event and chooses an iiko log method by its
 * level.
 */
using System;
using Resto.Front.Api;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// The optional format provider is handed unchanged to the sink, which uses it for every
        /// message it renders.
        /// </summary>
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new LogEventSinks.IikoSink(formatProvider));
        }
    }
}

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
            // The message is rendered once, before the level checks, so every branch logs the same
            // text.
            var message = logEvent.RenderMessage(_formatProvider);

            // Error and Fatal events that carry an exception pass it along; those without one log
            // only the text.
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

            // Every level not handled above lands here, so Verbose, Debug and Warning are all
            // written as warnings.
            PluginContext.Log.Warn(message);
        }
    }
}
