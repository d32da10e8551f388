/*
 * Event data asking whether a property of an owner entity is read-only. The model is used only for
 * its KB and is not stored, and IsReadOnly starts false for handlers to set.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Events
{
	public class PropertyIsReadOnlyEventArgs : KBEventArgs
	{
		public PropertyIsReadOnlyEventArgs(KBModel model, EntityKey ownerKey, PropDefinition pd) : base(model.KB)
		{
			OwnerKey = ownerKey;
			PropDefinition = pd;
		}

		public EntityKey OwnerKey { get; }

		public PropDefinition PropDefinition { get; }

		public bool IsReadOnly { get; set; }
	}
}
