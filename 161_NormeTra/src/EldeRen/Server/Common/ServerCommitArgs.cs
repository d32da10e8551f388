using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDevData.Server;

// Written from its callers: 670's DorveLiaService raises BeforeCommit with it, made from the commit's
// data, and imports the commit with the user a listener sets on it; ServerAfterCommitArgs is made from it.
namespace EldeRen.Server.Common
{
	public class ServerCommitArgs : ServerEventArgs
	{
		internal ServerCommitData CommitData
		{
			get;
			private set;
		}

		public KBModel Model
		{
			get { return CommitData.Model; }
		}

		public string KBAlias
		{
			get { return CommitData.KBAlias; }
		}

		public string FilePath
		{
			get { return CommitData.FilePath; }
		}

		public string Comments
		{
			get { return CommitData.Comments; }
		}

		public string ClientUser
		{
			get { return CommitData.ClientUser; }
		}

		public Guid ClientInstance
		{
			get { return CommitData.ClientInstance; }
		}

		/// <summary>
		/// The revision the commit made; set once it is made.
		/// </summary>
		public KBVersionRevision Revision
		{
			get;
			set;
		}

		/// <summary>
		/// The user the commit is imported as; a listener may set it, and it is null otherwise.
		/// </summary>
		public KBUser User
		{
			get;
			set;
		}

		public ServerCommitArgs(ServerCommitData data)
			: base(data.Model.KB)
		{
			this.CommitData = data;
			this.Revision = data.Revision;
		}
	}
}
