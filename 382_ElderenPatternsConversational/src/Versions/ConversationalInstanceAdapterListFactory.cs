/*
 * Picks the upgrade steps an instance needs: the adapter for version v is included when
 * fromVersion < v <= toVersion, and adapters are added in ascending order. For example, going from
 * 1.1 to 1.3 yields the 1.2 and 1.3 adapters, and equal versions yield an empty list.
 */
using System.Collections.Generic;

namespace Elderen.Patterns.Conversational.Versions
{
	internal class ConversationalInstanceAdapterListFactory
	{
		public static List<IConversationalInstanceVersionAdapter> GetAdapters(System.Version fromVersion, System.Version toVersion)
		{
			List<IConversationalInstanceVersionAdapter> adapters = new List<IConversationalInstanceVersionAdapter>();
			if (fromVersion < new System.Version(1, 1) && toVersion >= new System.Version(1, 1))
			{
				adapters.Add(new ConversationalInstanceVersionAdapterTo11());
			}

			if (fromVersion < new System.Version(1, 2) && toVersion >= new System.Version(1, 2))
			{
				adapters.Add(new ConversationalInstanceVersionAdapterTo12());
			}

			if (fromVersion < new System.Version(1, 3) && toVersion >= new System.Version(1, 3))
			{
				adapters.Add(new ConversationalInstanceVersionAdapterTo13());
			}

			if (fromVersion < new System.Version(1, 4) && toVersion >= new System.Version(1, 4))
			{
				adapters.Add(new ConversationalInstanceVersionAdapterTo14());
			}
			return adapters;
		}
	}
}
