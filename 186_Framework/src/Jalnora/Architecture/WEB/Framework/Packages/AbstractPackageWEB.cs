/*
 * Keeps one registry, shared by every subclass, mapping a part type's GUID to an editor service
 * string; subclasses register through AddEditor, callers look up through GetEditor, and both lock
 * the same dictionary.
 */
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.BL.Framework.Packages;
using System;
using System.Collections.Generic;

namespace Jalnora.Architecture.WEB.Framework.Packages
{
	public abstract class AbstractPackageWEB : AbstractPackage, IGxPackageWEB, IGxPackage
	{
		private static IDictionary<Guid, string> m_RegisteredEditors = new Dictionary<Guid, string>();
		protected static void AddEditor<TPart>(string editorService)
		{
			AddEditor(typeof(TPart).GUID, editorService);
		}
		protected static void AddEditor(Guid partType, string editorService)
		{
			lock (AbstractPackageWEB.m_RegisteredEditors)
			{
				// Indexer assignment, so a later registration for the same GUID replaces the
				// earlier one.
				AbstractPackageWEB.m_RegisteredEditors[partType] = editorService;
			}
		}
		public static string GetEditor(Guid partType)
		{
			lock (AbstractPackageWEB.m_RegisteredEditors)
			{
				string result;
				if (AbstractPackageWEB.m_RegisteredEditors.TryGetValue(partType, out result))
				{
					return result;
				}
			}
			// Null means no editor was registered.
			return null;
		}
		protected AbstractPackageWEB()
		{
		}
	}
}
