/*
 * Upgrades a stored conversational instance by running, in order, each adapter the factory selects
 * for the version range. Every adapter runs even if an earlier one returns false, and the result
 * is true only when all return true.
 */
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Xml;

namespace Elderen.Patterns.Conversational.Versions
{
	internal class ConversationalInstanceVersionAdapter : PatternInstanceVersionAdapter
	{
		protected override bool ConvertAfterRead(PatternInstance instance, XmlDocument rawData, Version fromVersion, Version toVersion)
		{
			var list = ConversationalInstanceAdapterListFactory.GetAdapters(fromVersion, toVersion);
			bool converted = true;
			list.ForEach(adapter => { converted &= adapter.ConvertInstance(instance, rawData); });
			return converted;
		}
	}
}
