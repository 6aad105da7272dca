using System;
using Serilog.Core;
using Serilog.Events;
using Resto.Front.Api;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        /// <summary>
        /// A null provider renders the message with the current culture.
        /// </summary>
        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);

            // Error and Fatal are mapped to Error; Warning, Debug and Verbose all fall through to
            // Warn below.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                // An exception on an event below Error is dropped; only the rendered message is
                // passed on.
                PluginContext.Log.Error(message, logEvent.Exception);
            } else if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
            } else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
            } else {
                PluginContext.Log.Warn(message);
            }
        }
    }
}
