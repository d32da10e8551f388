using System;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Tasks;
using Jalnora.Common.Storage;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.XPathTree;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects.Persistence;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Helpers.Path;

namespace Jalnora.Architecture.Common.Services.TeamDev
{
	/// <summary>
	/// Event payload that hands the bring-changes task to handlers; the task reference is set once
	/// in the constructor and cannot be replaced afterwards.
	/// </summary>
	public class BringChangesTaskEventArgs : EventArgs
	{
		public BringChangesTaskEventArgs(ITeamDevClientBringChanges task)
		{
			this.Task = task;
		}

		public ITeamDevClientBringChanges Task { get; private set; }
    }
}
