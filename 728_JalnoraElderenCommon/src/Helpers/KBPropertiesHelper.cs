/*
 * Extension methods that read the boolean HostedKB and LinkedKB properties, either from a
 * KBProperties set or through a KnowledgeBase's Properties.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Helpers
{
	public static class KBPropertiesHelper
	{
		public static bool IsHostedKB(this KBProperties props) => props.GetPropertyValue<bool>("HostedKB");
		public static bool IsHostedKB(this KnowledgeBase kb) => kb.Properties.IsHostedKB();
		public static bool IsLinkedKB(this KBProperties props) => props.GetPropertyValue<bool>("LinkedKB");
		public static bool IsLinkedKB(this KnowledgeBase kb) => kb.Properties.IsLinkedKB();
	}
}
