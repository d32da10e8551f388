/*
 * Supplies a default for a platform property by copying it from the sibling under the same
 * "Platforms" parent that most closely matches this platform's OS, device kind, version and
 * bounds. The NoLayoutEditor helpers score each sibling into a bit mask. The highest mask wins,
 * and a tie goes to the higher version. Only siblings that set the property explicitly can win. If
 * no sibling qualifies, or the element is not under "Platforms", the PlatformOverrideParent
 * property is used instead. Subclasses only name the property.
 */
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public abstract class PlatformParentDefaultResolver : IResolver, IDefaultResolver
	{
		/// <summary>
		/// Match bits are weighted so that a higher bit outweighs all lower bits combined. For
		/// example, PLATFORM_MATCH (0x10) alone beats VERSION, SIZE and DEVICEKIND together (0x0E).
		/// </summary>
		private const int COMPATIBLE_MATCH    = 0x01;
		private const int VERSION_MATCH       = 0x02;
		private const int SIZE_MATCH          = 0x04;
		private const int DEVICEKIND_MATCH    = 0x08;
		private const int PLATFORM_MATCH      = 0x10;
		private const int NO_MATCH            = 0x00;
		/// <summary>
		/// TOTAL_MATCH has all five bits set.
		/// </summary>
		private const int TOTAL_MATCH         = 0x1F;

		protected abstract string PropertyName { get; }

		protected static PatternInstanceElement GetBestMatch(IPropertyBag properties, string propName)
		{
			PropertyManager pm = properties as PropertyManager;
			if (pm != null)
			{
				PatternInstanceElementAttributes attr = pm.Owner as PatternInstanceElementAttributes;
				if (attr != null)
				{
					PatternInstanceElement curr = attr.Element;
					PatternInstanceElement parent = curr.Parent;
					if ((parent != null) && (parent.Type == "Platforms"))
					{
						string thisOS = properties.GetPropertyValue<string>("OS");
						string thisDev = properties.GetPropertyValue<string>("DeviceKind");
						string thisVer = properties.GetPropertyValue<string>("Version");
						System.Drawing.Rectangle thisBounds = LayoutConfiguration.ReadPlatformBounds(properties);
						PatternInstanceElement bestPlat = null;
						string bestVer = string.Empty;
						int bestMatch = NO_MATCH;
						foreach (PatternInstanceElement sibling in parent.Children)
						{
							if (sibling != curr)
							{
								string siblOS = sibling.Attributes.GetPropertyValue<string>("OS");
								string siblDev = sibling.Attributes.GetPropertyValue<string>("DeviceKind");
								string siblVer = sibling.Attributes.GetPropertyValue<string>("Version");
								System.Drawing.Rectangle siblBounds = LayoutConfiguration.ReadPlatformBounds(sibling.Attributes);
								// Every compared sibling starts with COMPATIBLE_MATCH, so any
								// sibling that survives the checks scores above NO_MATCH.
								int matching = COMPATIBLE_MATCH;
								if (!NoLayoutEditor.AddMatch(siblOS, thisOS, "Any Platform", PLATFORM_MATCH, ref matching) ||
									!NoLayoutEditor.AddMatch(siblDev, thisDev, "Any Device Kind", DEVICEKIND_MATCH, ref matching) ||
									!NoLayoutEditor.AddVersionMatch(siblVer, thisVer, VERSION_MATCH, false, ref matching) ||
									!NoLayoutEditor.AddBoundsMatch(siblBounds, thisBounds, SIZE_MATCH, false, ref matching) ||
									matching >= TOTAL_MATCH)
								{
									// no match, or an exact match, or incompatible match
									continue;
								}
								// For example, a score of 0x19 (compatible, device kind, platform)
								// beats 0x07 (compatible, version, size). With equal scores, the
								// sibling whose version compares higher replaces the current best.
								if ((matching > bestMatch) || ((matching == bestMatch) && (VersionHelper.Compare(siblVer, bestVer) > 0)))
								{
									// A sibling that still holds the default for this property
									// cannot win, even when it matches better.
									if (!sibling.Attributes.IsPropertyDefault(propName))
									{
										bestPlat = sibling;
										bestVer = siblVer;
										bestMatch = matching;
									}
								}
							}
						}
						if (bestPlat != null)
						{
							return bestPlat;
						}
					}
				}
			}
			// This fallback is also reached when the bag is not a PropertyManager or its owner is
			// not element attributes.
			return properties.GetPropertyValue<PatternInstanceElement>("PlatformOverrideParent");
		}

		/// <summary>
		/// Reports no default when neither a best sibling nor a PlatformOverrideParent is found.
		/// </summary>
		public virtual bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			PatternInstanceElement parentPlatform = GetBestMatch(properties, PropertyName);
			if (parentPlatform != null)
			{
				value = parentPlatform.Attributes.GetPropertyValue(PropertyName);
				return true;
			}
			value = null;
			return false;
		}

		public virtual string[] GetDependencies()
		{
			return null;
		}
	}
}
