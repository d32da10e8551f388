/*
 * Contract for a build task runner that carries target, parameters, KB location and first section
 * name, runs, cancels, takes messages, resets and exposes an exit code.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.WebIdeProxy.Build
{
    interface IRunner
    {
        int BuildCommandTask { get; set; }
        void Cancel();
        int ExitCode { get; set; }
        string FirstSectionName { get; set; }
        string KbLocation { get; set; }
        string Parameters { get; set; }
        void Run();
        void SendMessageToTask(string msg);
        string Target { get; set; }
        void ResetState();
    }
}
