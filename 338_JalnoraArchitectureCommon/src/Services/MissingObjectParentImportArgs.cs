/*
 * Event arguments that carry a model and a parent's guid and type; ParentKey is the only property
 * with a setter.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;


namespace Jalnora.Architecture.Common.Services
{
	public class MissingObjectParentImportArgs : Events.KBEventArgs
	{
		public KBModel Model { get; }

		public Guid ParentGuid { get; }

		public Guid ParentType { get; }

		public EntityKey ParentKey { get; set; }
	}
}
