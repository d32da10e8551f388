/*
 * Names the project properties stored on a knowledge base and registers the boolean Dirty
 * definition on one.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.ThemeEditor.Core.Objects
{
	internal class ProjectPropertiesDefinitions
	{
		public class PropertiesNames
		{
			public const string NAME = "Name";
			public const string DIRTY = "Dirty";
			public const string PATH = "Path";
			public const string OVERWRITE_XPZ = "OverwriteXPZ";
		}

		private static bool m_ProjectPropertiesUpdated;

		public static void UpdateProjectProperties(KnowledgeBase kb)
		{
			// The flag is static, so the definition is added at most once per process; a null
			// knowledge base is skipped without setting the flag.
			if ((kb != null) && (m_ProjectPropertiesUpdated == false))
			{
				List<PropDefinition> list = new List<PropDefinition>();
				PropDefinition propDefinition = new PropDefinition(PropertiesNames.DIRTY, typeof(bool));
				list.Add(propDefinition);

				kb.Properties.AddDefinitions(list);
				m_ProjectPropertiesUpdated = true;
			}
		}
	}
}
