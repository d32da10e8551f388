// Written from its callers: 670's DorveLiaService raises AfterCommit with it (made from the commit's
// ServerCommitArgs, with the revision and whether the commit succeeded); 670's Package backs up a
// failed commit from it and 901's events dispatcher hands a commit's details to the external tools.
namespace EldeRen.Server.Common
{
	public class ServerAfterCommitArgs : ServerCommitArgs
	{
		public bool Success
		{
			get;
			set;
		}

		public ServerAfterCommitArgs(ServerCommitArgs commitArgs)
			: base(commitArgs.CommitData)
		{
			this.Revision = commitArgs.Revision;
			this.User = commitArgs.User;
		}
	}
}
