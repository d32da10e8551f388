// Written from its caller: 901's events dispatcher shows each result of an external tool: code 200
// is a success whose description lines are shown, -1 is shown nowhere, any other code is a warning
// (short description, then description).
namespace EldeRen.Server.ExternalTool
{
    /// <summary>
    /// What an external tool answers for a commit.
    /// </summary>
    public class Result
    {
        public int Code { get; set; }
        public string ShortDescription { get; set; }
        public string Description { get; set; }
    }
}
