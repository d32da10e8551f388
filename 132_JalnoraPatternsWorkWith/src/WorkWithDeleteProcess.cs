/*
 * When an instance is deleted and its parent is a transaction, WorkWithTransactionUpdater.Clear
 * runs on that transaction after the base process has updated the parent.
 */
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Patterns.WorkWith
{
	class WorkWithDeleteProcess : PatternDeleteProcess
	{
		public override void UpdateParentObject(KBObject parent, PatternInstance instance)
		{
			base.UpdateParentObject(parent, instance);

			if (parent is Transaction )
			{
				Transaction transaction = (Transaction)parent;
				WorkWithTransactionUpdater.Clear(instance, transaction);
			}
		}
	}
}
