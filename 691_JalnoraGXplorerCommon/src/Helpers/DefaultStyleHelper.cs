/*
 * Reads the model's "Theme" property to find its default style object and answers questions about
 * it. The checks either test whether that object is, or transitively imports, a design system with
 * a given GUID, or build a theme class's style rule text. The style object may be a DesignSystem
 * or a Theme, and each method checks for the kind it needs.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using System;

namespace Jalnora.GXplorer.Common.Helpers
{
	public static class DefaultStyleHelper
	{
		public const string UNANIMOWEB_GUID = "a777dfc6-5cf0-4b15-a3bc-042edfc1eeda";
		public const string DASHBOARDVIEWER_GUID = "fbf032cc-545a-449c-813d-de6ef00c7b43";
		public const string QUERYVIEWER_GUID = "dc2e3894-0c1f-4667-8f79-4b455513ae00";

		/// <summary>
		/// Returns null when the model has no Theme reference; otherwise returns whatever object
		/// the reference resolves to in designModel.
		/// </summary>
		public static KBObject DefaultStyle(KBModel designModel)
		{
			KBObjectReference themeRef = designModel.GetPropertyValue<KBObjectReference>("Theme");
			if (themeRef != null)
				return themeRef.GetKBObject(designModel);
			return null;
		}

		/// <summary>
		/// False when there is no default style or when it is not a DesignSystem, before any import
		/// search.
		/// </summary>
		public static bool DefaultStyleIsOrImportsUnanimo(KBModel designModel)
		{
			KBObject themeKBO = DefaultStyleHelper.DefaultStyle(designModel);

			return themeKBO != null && themeKBO is DesignSystem && IsOrImportsUnanimo(themeKBO as DesignSystem);
		}

		private static bool IsOrImportsUnanimo(DesignSystem ds)
		{
			return IsOrImportsDesignSystem(ds, new Guid(UNANIMOWEB_GUID));
		}

		public static bool IsOrImportsQueryViewer(DesignSystem ds)
		{
			return IsOrImportsDesignSystem(ds, new Guid(QUERYVIEWER_GUID));
		}

		public static bool IsOrImportsDashboardViewer(DesignSystem ds)
		{
			return IsOrImportsDesignSystem(ds, new Guid(DASHBOARDVIEWER_GUID));
		}

		/// <summary>
		/// Depth-first search: true if ds has the wanted GUID, or if any referenced DesignSystem
		/// with LinkType 1 is, or imports, it. Returns at the first match.
		/// </summary>
		private static bool IsOrImportsDesignSystem(DesignSystem ds, Guid importedDSGuid)
		{
			if (ds.Guid == importedDSGuid)
				return true;
			foreach (EntityReference importEntityRef in ds.GetReferences())
			{
				if (importEntityRef.LinkType == 1 && importEntityRef.To.Type == typeof(DesignSystem).GUID &&
						IsOrImportsDesignSystem(KBObject.Get(ds.Model, importEntityRef.To) as DesignSystem, importedDSGuid))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Uses the first theme style whose entity key equals the class reference. It walks up the
		/// Parent chain, prepending each rule, so ancestor rules come first and the class's own
		/// rule last. An empty string results when the default style is not a Theme or no style
		/// matches.
		/// </summary>
		public static string GetStyleRule(KBModel designModel, ThemeClassReference themeClassRef)
		{
			string styleRule = "";

			KBObject themeKBO = DefaultStyleHelper.DefaultStyle(designModel);

			if (themeKBO != null && themeKBO is Theme)
			{
				foreach (ThemeStyle ts in (themeKBO as Theme).ThemeStyles.GetAllStyles())
				{
					if (ts.Entity != null && ts.Entity.Key == themeClassRef.EntityKey)
					{
						for (ThemeStyle t = ts; t != null; t = t.Parent)
						{
							styleRule = t.GetStyleRule(false, null) + styleRule;
						}
						break;
					}
				}
			}
			return styleRule;
		}
	}
}
