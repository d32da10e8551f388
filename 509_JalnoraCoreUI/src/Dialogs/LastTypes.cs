/*
 * Keeps a process-wide list of recently used object types, loaded once from the LASTTYPES user
 * setting and written back on each new addition. The setting holds entries separated by ';', and
 * each entry is read as a GUID or otherwise as a type name. Entries that resolve to no descriptor
 * are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Core.UI.Dialogs
{
	public class LastTypes
	{
		static List<KBObjectDescriptor> m_Types = new List<KBObjectDescriptor>();
		static bool initialized = false;

		private static void Initialize()
		{
			if (!initialized)
			{
                // Empty entries are filtered out, so an empty setting or a trailing ';' adds no
                // types.
                IEnumerable<string> types = ConfigurationHelper.GetUserSetting("LASTTYPES", "").Split(new char[] { ';' }).Where((string x) => { return !String.IsNullOrEmpty(x); });
				foreach (string strType in types)
				{
					KBObjectDescriptor objDescriptor;

					Guid guidType;
					if (GuidString.TryParseGuid(strType, out guidType))
						objDescriptor = KBObjectDescriptor.Get(guidType);
					else
						objDescriptor = KBObjectDescriptor.Get(strType);

					if (objDescriptor != null)
						m_Types.Add(objDescriptor);
				}

				initialized = true;
			}
		}

		public static IEnumerable<KBObjectDescriptor> Types
		{
			get
			{
				Initialize();

				return m_Types;
			}
		}

		public static int Count
		{
			get
			{
				Initialize();

				return m_Types.Count;
			}
		}

		public static void Save()
		{
			IEnumerable<string> names = m_Types.Select(desc => desc.Name);
			// Save writes descriptor names, not GUIDs, and writes only what is in memory without
			// loading the setting first.
			string stringNames = string.Join(";", names);
            ConfigurationHelper.SetUserSetting("LASTTYPES", stringNames);
		}

		public static bool Add(KBObjectDescriptor type)
		{
			Initialize();

			// Contains uses the descriptor's equality, so a type already in the list is neither
			// added nor saved again, and false is returned.
			if (!m_Types.Contains(type))
			{
				m_Types.Add(type);
				Save();

				return true;
			}

			return false;
		}
	}
}
