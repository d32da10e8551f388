/*
 * Times a block of code when the static MeasureTime switch is on: Begin starts a Stopwatch, and
 * Dispose stops it and passes the message and elapsed time to TraceManager.InfoF.
 */
using System;
using System.Diagnostics;
using Jalnora.Common.Tracing;

namespace Jalnora.Common.Diagnostics
{
    public class ScopedMeasureTime : IDisposable
    {
        public static bool MeasureTime { get; set; }

        readonly Func<string> m_CompletionMessage;
        readonly Stopwatch m_Timer;

        public static IDisposable Begin(string completionMessage)
        {
            return Begin(() => completionMessage);
        }

        public static IDisposable Begin(Func<string> completionMessage)
        {
            if (!MeasureTime)
            {
                // A using statement accepts null and skips Dispose, so callers need no check when
                // timing is off.
                return null;
            }

            return new ScopedMeasureTime(completionMessage);
        }

        private ScopedMeasureTime(Func<string> completionMessage)
        {
            m_CompletionMessage = completionMessage;
            m_Timer = new Stopwatch();
            m_Timer.Start();
        }

        public void Dispose()
        {
            m_Timer.Stop();
            // The message delegate runs only now, so it can describe state at the end of the
            // block.
            TraceManager.InfoF($"---> {m_CompletionMessage()} - Elapsed time: {m_Timer.Elapsed}");
        }
    }
}
