using System.Collections.Generic;

// Written from its callers: 901's events dispatcher loads an external tool's assembly (BinEldeRen,
// ToolFactory), makes each IExternalTool type in it with the tool's settings text, and hands it each
// commit's details.
namespace EldeRen.Server.ExternalTool
{
    /// <summary>
    /// A tool told of each commit to the team server; an implementation has a public constructor
    /// taking its settings (a JSON text).
    /// </summary>
    public interface IExternalTool
    {
        /// <summary>
        /// What the tool did with the commit: one result a line of output.
        /// </summary>
        IEnumerable<Result> CommitEvent(CommitData data);
    }
}
