/*
 * Upgrades to 1.4 by deleting the previously generated bot JSON for this instance, at <target
 * path>/bot/JSON/GXBot<instance name>.json, for example GXBotSupport.json. Virtual models are
 * skipped, and the method always returns true.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Patterns.Objects;
using System.IO;
using System.Xml;

namespace Elderen.Patterns.Conversational.Versions
{
	internal class ConversationalInstanceVersionAdapterTo14 : IConversationalInstanceVersionAdapter
	{
		public bool ConvertInstance(PatternInstance instance, XmlDocument rawData)
		{
			if (!instance.Model.IsVirtual)
			{
				string file = Path.Combine(Path.Combine(instance.Model.Environment.TargetModel.GetAs<BeldeLia>().TargetFullPath, "bot", "JSON"),
				   "GXBot" + (((KBObject)instance).Name + ".json"));
				if (File.Exists(file))
					File.Delete(file);
			}
			return true;
		}
	}
}
