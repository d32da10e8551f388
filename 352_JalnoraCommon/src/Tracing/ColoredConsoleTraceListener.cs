/*
 * Console trace listener that colours each traced event by its severity. It applies the event
 * filter itself, sets the console foreground colour for the event type, writes the message line,
 * and then restores the colour that was in effect before.
 */
using System;
using System.Diagnostics;

namespace Jalnora.Common.Tracing
{
    public class ColoredConsoleTraceListener : ConsoleTraceListener
    {
        public override void WriteLine(string message)
        {
            base.WriteLine(message);
        }

        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string message)
        {
            // The filter is checked here because these overrides replace the base TraceEvent,
            // including its filtering.
            if (this.Filter != null && !this.Filter.ShouldTrace(eventCache, source, eventType, id, message, null, null, null))
                return;

            ConsoleColor currentColor = Console.ForegroundColor;
            FormatConsole(eventType);

            WriteLine(message);

            // Restoring the saved colour keeps later console output in its previous colour.
            Console.ForegroundColor = currentColor;
        }

        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string format, params object[] args)
        {
            if (this.Filter != null && !this.Filter.ShouldTrace(eventCache, source, eventType, id, format, args, null, null))
                return;

            ConsoleColor currentColor = Console.ForegroundColor;
            FormatConsole(eventType);

            WriteLine(string.Format(format, args));

            Console.ForegroundColor = currentColor;
        }

        /// <summary>
        /// Critical and Error show red, Warning yellow and Information cyan; any other type, such
        /// as Verbose, keeps the colour already set.
        /// </summary>
        private static void FormatConsole(TraceEventType eventType)
        {
            switch (eventType)
            {
                case TraceEventType.Critical:
                case TraceEventType.Error:
                    Console.ForegroundColor = ConsoleColor.Red;
                    break;

                case TraceEventType.Warning:
                    Console.ForegroundColor = ConsoleColor.Yellow;
                    break;

                case TraceEventType.Information:
                    Console.ForegroundColor = ConsoleColor.Cyan;
                    break;
            }
        }
    }
}
