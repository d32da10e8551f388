/*
 * Server message queued under ENDEDBLD that reports a finished build's success flag together with
 * its task, state and exit code as plain integers.
 */
using System;

namespace BuildServer.Data
{
    [Serializable()]
    public class EndedBuildMessage : BuildServerMessage
    {
        public const string KEY = "ENDEDBLD";

        protected override string GetItemKey()
        {
            return KEY;
        }
        public bool Success { get; set; }
        public int Task { get; set; }
        public int State { get; set; }
        public int ExitCode { get; set; }
    }
}
