/*
 * Helpers the importer uses to match incoming objects with existing ones. Names are pulled from
 * composite reference strings. GetObject looks an object up by guid first and by type and name
 * second, applying the chosen identity rule when the two disagree.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.KMW
{
	public class KmwHelper
	{
		public static string GetNameFromObjectReference(System.Xml.XmlNode node, string query)
		{
			System.Xml.XmlNode xmlNode = node.SelectSingleNode(query);
			if (xmlNode != null)
			{
				return KmwHelper.GetNameFromObjectReference(xmlNode.InnerText);
			}
			return string.Empty;
		}

		public static string GetNameFromObjectReference(string compositeKey)
		{
			Guid guid;
			string result;
			// When the string begins with a guid prefix, the remainder is returned; otherwise the
			// whole string is the name.
			if (GuidString.TryParseGuidPrefix(compositeKey, out guid, out result))
			{
				return result;
			}
			return compositeKey;
		}

		public static KBObject GetObject(KBModel model, ImportOptions.ObjectIdentityType identityType, Guid guid, Guid type, QualifiedName name, OutputMessages output)
		{
			// A null output gets a local list, so the rename error below is then not seen by the
			// caller.
			if (output == null)
			{
				output = new OutputMessages();
			}
			KBObject kBObject = null;
			if (guid != Guid.Empty)
			{
				kBObject = model.Objects.Get(guid);
				if (kBObject != null)
				{
					if (kBObject.Type != type)
					{
						// A guid match of a different type is an error, not a miss.
						throw new GxException(Resources.Messages.FormatImportErrorObjectsWithSameGuid(name));
					}
					if (KmwHelper.NeedOverrideName(model, name, kBObject))
					{
						output.Add(new OutputError(Resources.Messages.FormatImportOverwriteObjectSameGuid(name, kBObject.Name), MessageLevel.Error));
					}
				}
			}
			if (kBObject == null)
			{
				if (KmwHelper.IsPredefinedThemeClass(model, type, name))
				{
					return null;
				}
				kBObject = model.Objects.Get(type, name);
				// A name match carrying another guid returns null under AllowRenameKeepGuid and
				// throws under RequireExact. Under any other option the match is returned.
				if (kBObject != null && guid != Guid.Empty && !object.Equals(guid, kBObject.Guid))
				{
					if (identityType == ImportOptions.ObjectIdentityType.AllowRenameKeepGuid)
					{
						return null;
					}
					if (identityType == ImportOptions.ObjectIdentityType.RequireExact)
					{
						throw new GuidNameConflictException(Resources.Messages.FormatImportErrorObjectsWithSameNameTypeButNotIdentity(kBObject.GetFullName()));
					}
				}
			}
			return kBObject;
		}

		private static bool NeedOverrideName(KBModel model, QualifiedName name, KBObject obj)
		{
			// Names are compared case-insensitively; prompts and predefined theme classes never
			// count as renamed.
			return !KBObjectHelper.IsPrompt(obj) && string.Compare(name.ObjectName, obj.Name, true) != 0 && !KmwHelper.IsPredefinedThemeClass(model, obj.Type, name);
		}

		public static bool IsPredefinedThemeClass(KBModel model, Guid type, QualifiedName name)
		{
			if (type == ObjClass.ThemeClass)
			{
				ThemeClass themeClass = ThemeClass.Get(model, name.ObjectName);
				if (themeClass != null && themeClass.IsPredefined)
				{
					return true;
				}
			}
			return false;
		}
	}
}
