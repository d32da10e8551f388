/*
 * Carries an ITeamDevClientBringChanges task as event data; the constructor sets it once and Task
 * exposes it read-only.
 */
using System;
using Jalnora.Common.Diagnostics;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Architecture.Common.Services.TeamDev
{
	public class BringChangesTaskEventArgs : EventArgs
	{
		public BringChangesTaskEventArgs(ITeamDevClientBringChanges task)
		{
			this.Task = task;
		}

		public ITeamDevClientBringChanges Task { get; private set; }
    }
}
