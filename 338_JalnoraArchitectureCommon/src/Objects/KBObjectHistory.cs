/*
 * Extends the entity history record with an object name and a last-change time, both held in the
 * base attribute set. It also reads a serialized history back, but only when the history belongs
 * to the given knowledge base's partition. The full constructors set their attributes inside one
 * BeginInit/EndInit pair. GetName prefers the stored name over the key's friendly name.
 */
using System;
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	public class KBObjectHistory : EntityHistory
	{
		private string cachedName;

		private DateTime? cachedLastChange;

		public string ObjectName
		{
			get
			{
				return base.Attributes.GetValue<string>(KBObjectHistorySchema.ObjectName, null);
			}
			set
			{
				base.Attributes.SetValue<string>(KBObjectHistorySchema.ObjectName, value);
			}
		}

		public DateTime LastChange
		{
			get
			{
				return base.Attributes.GetValue<DateTime>(KBObjectHistorySchema.LastChange);
			}
			set
			{
				base.Attributes.SetValue<DateTime>(KBObjectHistorySchema.LastChange, value);
			}
		}

		public KBObjectHistory(EntityKey key, DateTime lastChange, int version, Mode operation, string objectName, string username)
			: base(key)
		{
			Attributes.BeginInit();
			LastChange = lastChange;
			ObjectName = objectName;
			Version = version;
			Username = username;
			Operation = operation;
			Attributes.EndInit();
		}

		/// <summary>
		/// Leaves ObjectName and Username unset, so GetName falls back to the key's friendly name.
		/// </summary>
		public KBObjectHistory(EntityKey key, DateTime lastChange, int version, Mode operation)
			: base(key)
		{
			Attributes.BeginInit();
			LastChange = lastChange;
			Version = version;
			Operation = operation;
			Attributes.EndInit();
		}

		public KBObjectHistory(EntityHistory history)
			: base(history)
		{
		}

		public KBObjectHistory()
		{
		}

		public override string GetName()
		{
			if (!string.IsNullOrEmpty(ObjectName))
			{
				// A stored name Customer comes back wrapped in double quotes; a null or empty name
				// goes to the friendly-name lookup instead.
				return "\"" + ObjectName + "\"";
			}
			return KBModel.GetEntityFriendlyName(base.Key);
		}

		public static KBObjectHistory FromString(KnowledgeBase kb, string serializedData)
		{
			EntityHistory entityHistory = EntityHistory.FromString(serializedData);
			if (entityHistory == null)
			{
				return null;
			}
			// A history from another partition yields null, the same as data that could not be
			// read.
			if (entityHistory.Key.SchemaUri == kb.Partition)
			{
				return new KBObjectHistory(entityHistory);
			}
			return null;
		}
	}
}
