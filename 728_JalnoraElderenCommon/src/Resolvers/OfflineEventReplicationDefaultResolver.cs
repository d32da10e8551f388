/*
 * Finds the default procedure for an offline event replication step and returns a
 * KBObjectReference to it. The abstract base searches the design model, first by the Guid each
 * subclass supplies and then by the subclass's procedure name. The three subclasses differ only in
 * that Guid and that name. When neither search yields a Procedure, the value is null and the
 * result is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
	public abstract class OfflineEventReplicationDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBModel model = ResolverHelper.GetModel(properties);
			// Lookups always run against the design model, so a non-design model is replaced by
			// its design model.
			if (model.Type != ModelType.Design)
			{
				model = model.GetDesignModel();
			}

			// Search specific replicator object by Guid first
			Procedure replicatorProc = model.Objects.Get(GetDefaultObjectGuid()) as Procedure;
			if (replicatorProc == null)
			{
				// Search by name
				IEnumerable<KBObject> objList = model.Objects.GetByName(null, ObjClass.Procedure, GetDefaultObjectName());
				if (objList != null)
				{
					// A single name match is taken as is. With several matches, the first one
					// whose parent is the root module is used, and an empty list also ends with
					// null.
					if (objList.Count() == 1)
						replicatorProc = objList.First() as Procedure;
					else
						replicatorProc = objList.Where(x => ObjectModuleHelper.IsRootModule(x.Parent)).FirstOrDefault() as Procedure;
				}
			}

			value = replicatorProc == null ? null : new KBObjectReference(replicatorProc);

			return value != null;
		}

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion

		protected abstract Guid GetDefaultObjectGuid();

		protected abstract string GetDefaultObjectName();
	}

	public class OfflineEventBeforeReplicationDefaultResolver : OfflineEventReplicationDefaultResolver
	{
		protected override Guid GetDefaultObjectGuid()
		{
			return new Guid("c3c7d937-9899-4384-a1fc-acce7095a9a0");
		}

		protected override string GetDefaultObjectName()
		{
			return "GxBeforeEventReplicator";
		}
	}

	public class OfflineEventAfterReplicationDefaultResolver : OfflineEventReplicationDefaultResolver
	{
		protected override Guid GetDefaultObjectGuid()
		{
			return new Guid("c23390a7-d8bf-4f74-9d25-6ae73155a6a9");
		}

		protected override string GetDefaultObjectName()
		{
			return "GxAfterEventReplicator";
		}
	}

	public class OfflineEventReplicationErrorDefaultResolver : OfflineEventReplicationDefaultResolver
	{
		protected override Guid GetDefaultObjectGuid()
		{
			return new Guid("b090961c-55be-4f93-afbe-654d0fff8f7d");
		}

		protected override string GetDefaultObjectName()
		{
			return "GxOnPendingEventFailed";
		}
	}
}
