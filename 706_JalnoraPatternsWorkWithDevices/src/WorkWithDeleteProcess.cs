/*
 * Delete-time hook for the pattern; UpdateParentObject only delegates, so parents are handled
 * exactly as in PatternDeleteProcess.
 */
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Patterns.WorkWithDevices.Objects;

namespace Jalnora.Patterns.WorkWithDevices
{
	class WorkWithDeleteProcess : PatternDeleteProcess
	{
		public override void UpdateParentObject(KBObject parent, PatternInstance instance)
		{
			base.UpdateParentObject(parent, instance);
		}
	}
}
