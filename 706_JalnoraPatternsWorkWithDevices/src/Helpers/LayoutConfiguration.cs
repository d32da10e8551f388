/*
 * LayoutConfiguration describes one layout target: a platform (OS, device kind, version, a range
 * of screen sizes and a name) plus a mode and an orientation, read from pattern settings and a
 * layout element. Configurations score each other with bit flags in GetMatch, and GetBestMatch and
 * BuildMatchTree use those scores to pick the closest candidate and to link each configuration
 * under its best more-general match. For row-height defaults, SplitForRowHeightPlatformDefault
 * grows a tree of child copies that differ by OS, label position, mode or iOS version, and
 * GetControlMinHeight computes default heights for the leaves. Static helpers build configurations
 * for a panel's layouts (cached per panel), serialize them to XML and map platforms to icons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Patterns.Objects;
using System.Xml;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	/// <summary>
	/// Instances are either roots built from settings or platform definitions, or copies made
	/// during splitting; copies keep a parent link, and Root climbs that link.
	/// </summary>
	public class LayoutConfiguration
	{
		public string PlatformOS;
		public string PlatformDeviceKind;
		public string PlatformVersion;
		public string PlatformBoundsName;
		/// <summary>
		/// Encodes size ranges rather than a screen: X and Width span the shortest side, Y and
		/// Height span the longest side, as built by ReadPlatformBounds.
		/// </summary>
		public Rectangle PlatformBounds;
		public string PlatformName;

		/// <summary>
		/// Used with a null layoutElement when SplitForRowHeightPlatformDefault builds one
		/// configuration per platform definition; then Mode, Orientation and Element stay null and
		/// only platform data and the label position are filled.
		/// </summary>
		private LayoutConfiguration(PatternInstanceElement layoutElement, PatternInstanceElement platformDefinition)
		{
			PlatformOS = platformDefinition.Attributes.GetPropertyValue<string>("OS");
			PlatformDeviceKind = platformDefinition.Attributes.GetPropertyValue<string>("DeviceKind");
			PlatformVersion = platformDefinition.Attributes.GetPropertyValue<string>("Version");
			PlatformBoundsName = platformDefinition.Attributes.GetPropertyValue<string>("BoundsName");
			PlatformBounds = ReadPlatformBounds(platformDefinition.Attributes);
			PlatformName = platformDefinition.Attributes.GetPropertyValue<string>("Name");
			if (layoutElement != null)
			{
				Mode = layoutElement.Attributes.GetPropertyValue<string>("Type");
				Orientation = layoutElement.Attributes.GetPropertyValue<string>("Orientation");
				Element = layoutElement;
			}

			m_LabelPosition = platformDefinition.Attributes.GetPropertyValue<string>("LabelPosition");
		}

		/// <summary>
		/// A maximum of 0 means no upper limit, so the range runs to int.MaxValue. Example:
		/// MinimumShortestBound 320 with MaximumShortestBound 0 gives X = 320 and Width =
		/// int.MaxValue - 320; MinimumLongestBound 0 with MaximumLongestBound 480 gives Y = 0 and
		/// Height = 480.
		/// </summary>
		public static Rectangle ReadPlatformBounds(Jalnora.Common.Properties.IPropertyBag p)
		{
			Rectangle platformBounds = Rectangle.Empty;
			platformBounds.X = p.GetPropertyValue<int>("MinimumShortestBound");
			int shortestMaximum = p.GetPropertyValue<int>("MaximumShortestBound");
			platformBounds.Width = (shortestMaximum == 0 ? int.MaxValue : shortestMaximum) - platformBounds.X;
			platformBounds.Y = p.GetPropertyValue<int>("MinimumLongestBound");
			int longestMaximum = p.GetPropertyValue<int>("MaximumLongestBound");
			platformBounds.Height = (longestMaximum == 0 ? int.MaxValue : longestMaximum) - platformBounds.Y;
			return platformBounds;
		}

		/// <summary>
		/// Marks configurations whose platform name has no definition in settings; GetMatch returns
		/// NO_MATCH whenever either side's OS or device kind holds this value.
		/// </summary>
		public const string INVALID_PLATFORM = "Invalid";

		/// <summary>
		/// Fallback for a layout whose platform is not defined in settings: the bounds accept every
		/// size and layoutElement must not be null.
		/// </summary>
		private LayoutConfiguration(PatternInstanceElement layoutElement, string platform)
		{
			PlatformOS = INVALID_PLATFORM;
			PlatformDeviceKind = INVALID_PLATFORM;
			PlatformVersion = String.Empty;
			PlatformBoundsName = String.Empty;
			PlatformBounds = new Rectangle(0, 0, int.MaxValue, int.MaxValue);
			PlatformName = platform;
			Mode = layoutElement.Attributes.GetPropertyValue<string>("Type");
			Orientation = layoutElement.Attributes.GetPropertyValue<string>("Orientation");
			Element = layoutElement;
		}

		/// <summary>
		/// Copies platform data, mode, orientation, element, label position and the override
		/// fields, and records c as parent; Needed and the children list start empty.
		/// </summary>
		private LayoutConfiguration(LayoutConfiguration c)
		{
			m_Parent = c;
			PlatformOS = c.PlatformOS;
			PlatformVersion = c.PlatformVersion;
			PlatformBoundsName = c.PlatformBoundsName;
			PlatformBounds = c.PlatformBounds;
			PlatformName = c.PlatformName;
			Mode = c.Mode;
			Orientation = c.Orientation;
			Element = c.Element;
			m_NewPlatform = c.m_NewPlatform;
			m_NewMode = c.m_NewMode;
			m_NewOrientation = c.m_NewOrientation;
			m_LabelPosition = c.m_LabelPosition;
		}

		/// <summary>
		/// Storing the mode in m_NewMode as well lets SetConfigurationToXml and ToString report the
		/// overridden mode.
		/// </summary>
		private LayoutConfiguration(LayoutConfiguration c, string newMode) : this(c)
		{
			Mode = m_NewMode = newMode;
		}

		/// <summary>
		/// Compares OS, version, bounds name, bounds, name, mode, orientation and element, treating
		/// two nulls as equal; device kind, label position, Needed and the m_New fields are not
		/// compared.
		/// </summary>
		public override bool Equals(object obj)
		{
			LayoutConfiguration c = obj as LayoutConfiguration;
			if (c == null)
				return false;
			return (PlatformOS == null ? c.PlatformOS == null : PlatformOS.Equals (c.PlatformOS)) &&
				(PlatformVersion == null ? c.PlatformVersion == null : PlatformVersion.Equals (c.PlatformVersion)) &&
				(PlatformBoundsName == null ? c.PlatformBoundsName == null : PlatformBoundsName.Equals (c.PlatformBoundsName)) &&
				PlatformBounds.Equals (c.PlatformBounds) &&
				(PlatformName == null ? c.PlatformName == null : PlatformName.Equals (c.PlatformName)) &&
				(Mode == null ? c.Mode == null : Mode.Equals (c.Mode)) &&
				(Orientation == null ? c.Orientation == null : Orientation.Equals (c.Orientation)) &&
				(Element == null ? c.Element == null : Element.Equals (c.Element));
		}

		/// <summary>
		/// XORs the hashes of the same fields Equals compares, with 0 for nulls, so equal
		/// configurations hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			return (PlatformOS == null ? 0 : PlatformOS.GetHashCode()) ^
				(PlatformVersion == null ? 0 : PlatformVersion.GetHashCode()) ^
				(PlatformBoundsName == null ? 0 : PlatformBoundsName.GetHashCode()) ^
				PlatformBounds.GetHashCode () ^
				(PlatformName == null ? 0 : PlatformName.GetHashCode()) ^
				(Mode == null ? 0 : Mode.GetHashCode()) ^
				(Orientation == null ? 0 : Orientation.GetHashCode()) ^
				(Element == null ? 0 : Element.GetHashCode());
		}

		/// <summary>
		/// Name of the platform definition a split child resolved to through SetNewPlatform; when
		/// set it replaces PlatformName as the key for looking up definitions.
		/// </summary>
		private string m_NewPlatform;
		private readonly string m_NewMode;
		/// <summary>
		/// Carried over by the copy constructor and preferred over Orientation in
		/// SetConfigurationToXml and ToString.
		/// </summary>
		private readonly string m_NewOrientation;
		/// <summary>
		/// Filled from the platform definition, from a label-position override, or from
		/// SetNewPlatform; GetControlMinHeight uses it for data items whose label position is
		/// "Platform Default", and splitting compares it to decide top-label children.
		/// </summary>
		private string m_LabelPosition;

		public readonly string Mode;
		public readonly string Orientation;
		public readonly PatternInstanceElement Element;
		/// <summary>
		/// Only read by GetLeafConfigurations when onlyNeeded is true.
		/// </summary>
		public bool Needed;

		/// <summary>
		/// Element is null for configurations built from platform definitions alone, so reading
		/// Model on them throws.
		/// </summary>
		public Jalnora.Architecture.Common.Objects.KBModel Model => Element.Instance.Model;

		private static IDictionary<string, System.Drawing.Image> s_PlatformIconMap;
		private static System.Drawing.Image s_UnknownIcon;
		/// <summary>
		/// Built on first use; s_UnknownIcon is assigned in the same block, so it is only set once
		/// this getter has run.
		/// </summary>
		private static IDictionary<string, System.Drawing.Image> PlatformIconMap
		{
			get
			{
				if (s_PlatformIconMap == null)
				{
					s_PlatformIconMap = new Dictionary<string, System.Drawing.Image>();
					s_PlatformIconMap.Add("Any Platform", Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.MobilePlatforms));
					s_PlatformIconMap.Add("Android", Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.Platform_Android));
					s_PlatformIconMap.Add("Apple", Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.Platform_iOS));
					s_PlatformIconMap.Add("Windows", Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.Platform_WinPhone));
					s_PlatformIconMap.Add("Web", Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.Platform_Web));
					s_UnknownIcon = Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.Platform_Unknown);
				}
				return s_PlatformIconMap;
			}
		}

		/// <summary>
		/// Reading PlatformIconMap before returning s_UnknownIcon makes sure the unknown icon has
		/// been loaded; any OS not among the five keys gets that icon.
		/// </summary>
		public static System.Drawing.Image GetPlatformIcon(string os)
		{
			System.Drawing.Image image;
			if (!PlatformIconMap.TryGetValue(os, out image))
				return s_UnknownIcon;
			return image;
		}

		/// <summary>
		/// Ignores its argument and returns the generic all-platforms icon; GetOrientationIcon
		/// below does the same.
		/// </summary>
		public static System.Drawing.Image GetModeIcon(string mode)
		{
			return PlatformIconMap["Any Platform"];
		}

		public static System.Drawing.Image GetOrientationIcon(string orientation)
		{
			return PlatformIconMap["Any Platform"];
		}

		public System.Drawing.Image Icon
		{
			get
			{
				return GetPlatformIcon (PlatformOS);
			}
		}

		#region Split

		/// <summary>
		/// Builds a configuration per platform definition, links them into a match tree so each
		/// definition knows its closer, more specific definitions, applies label-position
		/// overrides, then splits this configuration against that tree.
		/// </summary>
		public void SplitForRowHeightPlatformDefault(PatternInstanceElement platformsDefinitions, Jalnora.Elderen.Common.CustomTypes.SmartDevicesPlatformOverrides overrides)
		{
			List<LayoutConfiguration> configurations = platformsDefinitions.Children.Select(pd => new LayoutConfiguration(null, pd)).ToList();
			BuildMatchTree(configurations);
			// ToDictionary throws if two platform definitions share a name.
			Dictionary<string, LayoutConfiguration> p2c = configurations.ToDictionary(c => c.PlatformName);

			if (overrides != null)
			{
				// set label position in the LayoutConfiguration so that GetControlMinHeight() will use it
				foreach (KeyValuePair<string, Jalnora.Elderen.Common.CustomTypes.SmartDevicesPlatformOverrides.PlatformOverride> o in overrides.Overrides)
				{
					LayoutConfiguration c;
					if (p2c.TryGetValue(o.Key, out c))
					{
						// An override with a null LabelPosition keeps the value read from the
						// definition; overrides whose key names no definition are ignored.
						if (o.Value.LabelPosition != null)
							c.m_LabelPosition = o.Value.LabelPosition;
					}
				}
			}

			SplitForRowHeightPlatformDefault(platformsDefinitions, p2c);
		}

		/// <summary>
		/// Recursive: each child added here is split again before being stored, so the tree ends
		/// when no further distinction applies, and GetLeafConfigurations then yields the distinct
		/// cases.
		/// </summary>
		private void SplitForRowHeightPlatformDefault(PatternInstanceElement platformsDefinitions,
													  IDictionary<string, LayoutConfiguration> configurations)
		{
			// The child takes the new OS and then resolves to the first definition with that OS
			// and identical bounds, ignoring version.
			void AddChildrenNewPlatformOS(
				string newPlatformOS)
			{
				LayoutConfiguration child = new LayoutConfiguration(this) { PlatformOS = newPlatformOS };
				child.SetNewPlatform(platformsDefinitions, false);
				child.SplitForRowHeightPlatformDefault(platformsDefinitions, configurations);
				m_Children.Add(child);
			}

			// Walks the definition subtree below parent; a descendant whose top-label choice
			// differs from this configuration's becomes a new child, and its own subtree is left
			// to that child's split, while descendants with the same choice are searched deeper.
			void AddChildrenIfDifferentLabelPosition(
				LayoutConfiguration parent)
			{
				foreach (LayoutConfiguration child in parent.Children)
				{
					if (Jalnora.Elderen.Common.Helpers.WorkWithDevicesHelper.IsTopLabel(child.m_LabelPosition)
						!= Jalnora.Elderen.Common.Helpers.WorkWithDevicesHelper.IsTopLabel(m_LabelPosition))
					{
						// The first differing descendant also adds a plain copy of this
						// configuration, which stands for the cases that keep the current label
						// position.
						if (m_Children == null)
							m_Children = new List<LayoutConfiguration>() { new LayoutConfiguration(this) };

						// m_NewPlatform is cleared so the child's later lookup uses the
						// descendant's own PlatformName.
						LayoutConfiguration newChild = new LayoutConfiguration(this)
						{
							PlatformName = child.PlatformName,
							m_NewPlatform = null,
							m_LabelPosition = child.m_LabelPosition
						};
						newChild.SplitForRowHeightPlatformDefault(platformsDefinitions, configurations);
						m_Children.Add(newChild);
					}
					else
					{
						AddChildrenIfDifferentLabelPosition(child);
					}
				}
			}

			// "Any Platform" is split into one child per concrete OS, and no other split applies
			// to it.
			if (PlatformOS == "Any Platform")
			{
				m_Children = new List<LayoutConfiguration>();
				AddChildrenNewPlatformOS("Android");
				AddChildrenNewPlatformOS("Apple");
				AddChildrenNewPlatformOS("Windows");
				AddChildrenNewPlatformOS("Web");
				return;
			}

			LayoutConfiguration current;
			// Label-position splits take precedence; when they add any children, the mode and
			// version splits below are skipped.
			if (configurations.TryGetValue(m_NewPlatform ?? PlatformName, out current))
			{
				AddChildrenIfDifferentLabelPosition(current);
				if (m_Children != null)
					return;
			}

			// Only Apple layouts not already in View mode get the mode and version splits below.
			if (PlatformOS == "Apple" && Mode != "View")
			{
				if (Mode == "Any Mode")
				{
					// Both Edit and View children are needed because GetControlMinHeight gives
					// different heights by mode on iOS versions below 7.
					m_Children = new List<LayoutConfiguration>() { new LayoutConfiguration(this, "View"), new LayoutConfiguration(this, "Edit") };
				}

				// Heights change at iOS 7 in GetControlMinHeight, so a configuration whose version
				// is below 7 gets a child for 7.0 and later.
				if (Jalnora.Common.Helpers.VersionHelper.Compare(PlatformVersion, "7") < 0)
				{
					LayoutConfiguration newChild = new LayoutConfiguration(this);
					newChild.PlatformVersion = "7.0";
					newChild.SetNewPlatform(platformsDefinitions, true);
					// The 7.0 child is added unless it resolved to the same name as this
					// configuration's m_NewPlatform, or PlatformName when that is null; when
					// nothing matches, it keeps the copied m_NewPlatform.
					if (newChild.m_NewPlatform != (m_NewPlatform ?? PlatformName))
					{
						if (m_Children == null)
							m_Children = new List<LayoutConfiguration>() { new LayoutConfiguration(this) };
						m_Children.Add(newChild);
					}
				}
			}
		}

		// checkVersion = false used in the "Any Platform" case
		private void SetNewPlatform(PatternInstanceElement platformsDefinitions, bool checkVersion)
		{
			// Takes the first definition in document order that matches, so earlier definitions
			// win; with no match, m_NewPlatform and m_LabelPosition keep their copied values.
			foreach (PatternInstanceElement platformDefinition in platformsDefinitions.Children)
			{
				if (platformDefinition.Attributes.GetPropertyValue<string>("OS") == PlatformOS)
				{
					if (checkVersion)
					{
						string version = platformDefinition.Attributes.GetPropertyValue<string>("Version");
						// Skips definitions older than this configuration's version. Example: with
						// PlatformVersion "7.0", a definition with version "6.1" compares greater
						// and is skipped, while one with "8" is kept.
						if (Jalnora.Common.Helpers.VersionHelper.Compare(PlatformVersion, version) > 0)
							continue;
					}
					string name = platformDefinition.Attributes.GetPropertyValue<string>("Name");
					// Rectangle equality requires the same X, Y, Width and Height, so only a
					// definition with exactly the same size ranges qualifies.
					if (ReadPlatformBounds(platformDefinition.Attributes) == PlatformBounds)
					{
						m_NewPlatform = name;
						m_LabelPosition = platformDefinition.Attributes.GetPropertyValue<string>("LabelPosition");
						break;
					}
				}
			}
		}

		/// <summary>
		/// Depth-first in child order; inner nodes are never yielded, only nodes with no children,
		/// filtered by Needed when onlyNeeded is true.
		/// </summary>
		public IEnumerable<LayoutConfiguration> GetLeafConfigurations(bool onlyNeeded)
		{
			if (m_Children == null || m_Children.Count == 0)
			{
				if (!onlyNeeded || Needed)
					yield return this;
			}
			else
			{
				foreach (LayoutConfiguration child in m_Children)
				{
					foreach (LayoutConfiguration leaf in child.GetLeafConfigurations(onlyNeeded))
						yield return leaf;
				}
			}
		}

		#endregion

		#region GetBestMatch()

		/// <summary>
		/// Match scores are bit sets where a higher bit outranks every lower bit combined, so
		/// comparing the integers prefers a platform match over device kind, then size, version,
		/// mode and orientation.
		/// </summary>
		private const int NO_MATCH = 0x0;
		/// <summary>
		/// Set on every successful match so that any match is nonzero.
		/// </summary>
		private const int COMPATIBLE_MATCH = 0x01;
		private const int ORIENTATION_MATCH = 0x02;
		private const int MODE_MATCH = 0x04;
		private const int VERSION_MATCH = 0x08;
		private const int SIZE_MATCH = 0x10;
		private const int DEVICEKIND_MATCH = 0x20;
		private const int PLATFORM_MATCH = 0x40;
		private const int TOTAL_MATCH = COMPATIBLE_MATCH | ORIENTATION_MATCH | MODE_MATCH | VERSION_MATCH | SIZE_MATCH | DEVICEKIND_MATCH | PLATFORM_MATCH;
		/// <summary>
		/// Every bit except mode and orientation (0x79); GetBestMatch uses it to rank candidates
		/// before looking at version numbers.
		/// </summary>
		private const int TOTAL_VER_MATCH = TOTAL_MATCH & ~(MODE_MATCH | ORIENTATION_MATCH);

		/// <summary>
		/// Scores this configuration against the given values; the &amp;&amp; chain stops at the
		/// first helper that returns false, later helpers are not called, and the whole result
		/// becomes NO_MATCH.
		/// </summary>
		private int GetMatch(string platformOS, string platformDeviceKind, string platformVersion, Rectangle platformBounds, string mode, string orientation, bool exactMatch)
		{
			int m = COMPATIBLE_MATCH;

			if (PlatformOS != INVALID_PLATFORM && platformOS != INVALID_PLATFORM &&
				PlatformDeviceKind != INVALID_PLATFORM && platformDeviceKind != INVALID_PLATFORM &&
				Editor.Layout.NoLayoutEditor.AddMatch(PlatformOS, platformOS, "Any Platform", PLATFORM_MATCH, ref m) &&
				Editor.Layout.NoLayoutEditor.AddMatch(PlatformDeviceKind, platformDeviceKind, "Any Device Kind", DEVICEKIND_MATCH, ref m) && 
				Editor.Layout.NoLayoutEditor.AddBoundsMatch(PlatformBounds, platformBounds, SIZE_MATCH, exactMatch, ref m) && 
				Editor.Layout.NoLayoutEditor.AddVersionMatch(PlatformVersion, platformVersion, VERSION_MATCH, exactMatch, ref m) && 
				Editor.Layout.NoLayoutEditor.AddMatch(Mode, mode, "Any Mode", MODE_MATCH, ref m) && 
				Editor.Layout.NoLayoutEditor.AddMatch(Orientation, orientation, "Any Orientation", ORIENTATION_MATCH, ref m))
			{
				return m;
			}
			else
			{
				return NO_MATCH;
			}
		}

		/// <summary>
		/// Non-exact match, so nonzero means compatible.
		/// </summary>
		public bool IsCompatible(LayoutConfiguration c)
		{
			return GetMatch(c.PlatformOS, c.PlatformDeviceKind, c.PlatformVersion, c.PlatformBounds, c.Mode, c.Orientation, false) > NO_MATCH;
		}

		/// <summary>
		/// Each candidate is ranked by the score of its match-tree root and then by its own score,
		/// so candidates under a better-matching root win even if their own score is lower. With
		/// canBeTotalMatch false, a candidate scoring TOTAL_MATCH is skipped.
		/// </summary>
		public static LayoutConfiguration GetBestMatch(IEnumerable<LayoutConfiguration> configurations, string platformOS, string platformDeviceKind, string platformVersion, Rectangle platformBounds, string mode, string orientation, bool canBeTotalMatch, bool exactMatch)
		{
			LayoutConfiguration matchedConfiguration = null;
			int matchFlags = NO_MATCH;
			int matchCompatibilityFlags = NO_MATCH;

			foreach (LayoutConfiguration c in configurations)
			{
				int matchFlagsTmp = c.GetMatch(platformOS, platformDeviceKind, platformVersion, platformBounds, mode, orientation, exactMatch);
				if (matchFlagsTmp != NO_MATCH && (canBeTotalMatch || matchFlagsTmp != TOTAL_MATCH))
				{
					int matchFlagsOnRoot = c.Root.GetMatch(platformOS, platformDeviceKind, platformVersion, platformBounds, mode, orientation, exactMatch);
					if (!exactMatch)
					{
						// Roots are compared without mode and orientation bits first. Example: a
						// root scoring 0x71 (no version bit) loses to one scoring 0x79 whatever
						// the version numbers.
						if ((matchFlagsOnRoot & TOTAL_VER_MATCH) < (matchFlags & TOTAL_VER_MATCH))
							continue;
						if ((matchFlagsOnRoot & TOTAL_VER_MATCH) == (matchFlags & TOTAL_VER_MATCH))  // before version is not considered, compare it
						{
							// On a masked tie, a higher candidate version wins; on equal versions,
							// a higher full root score, then a strictly higher own score;
							// otherwise the earlier candidate stays.
							int cmp = Jalnora.Common.Helpers.VersionHelper.Compare (c.PlatformVersion, matchedConfiguration.PlatformVersion);
							if (cmp < 0 || (cmp == 0 && (matchFlagsOnRoot < matchFlags || 
								(matchFlagsOnRoot == matchFlags && matchFlagsTmp <= matchCompatibilityFlags))))
								continue;
						}
					}
					else // match as in width device design mockup - platformBounds.with == c.PlatformBounds.with, match other dimensions first
					{
						// In exact mode, full root scores are compared directly, and ties go to
						// the higher own score, the earlier candidate winning equal ones.
						if (matchFlagsOnRoot < matchFlags)
							continue;
						if (matchFlagsOnRoot == matchFlags)
						{
							if (matchFlagsTmp > matchCompatibilityFlags)
							{
								matchedConfiguration = c;
								matchFlags = matchFlagsOnRoot;
								matchCompatibilityFlags = matchFlagsTmp;
							}
							continue;
						}
					}
					// Reached only when the candidate beat the current best, or is the first one
					// kept.
					matchedConfiguration = c;
					matchFlags = matchFlagsOnRoot;
					matchCompatibilityFlags = matchFlagsTmp;
				}
			}
			return matchedConfiguration;
		}

		/// <summary>
		/// Recursive walk up m_Parent; roots of the match tree and configurations from Create
		/// return themselves.
		/// </summary>
		public LayoutConfiguration Root
		{
			get
			{
				if (m_Parent != null)
					return m_Parent.Root;
				else
					return this;
			}
		}

        /// <summary>
        /// Returns an empty sequence instead of null, so callers can iterate leaf nodes safely.
        /// </summary>
        public IEnumerable<LayoutConfiguration> Children
        {
            get
            {
                IEnumerable<LayoutConfiguration> l = m_Children;
                return (l != null) ? l : Enumerable.Empty<LayoutConfiguration>();
            }
        }

		private LayoutConfiguration m_Parent;
		private IList<LayoutConfiguration> m_Children;

		#endregion

		#region GetMinHeight()

		/// <summary>
		/// One entry per row child of the table; a row whose computed height is 0 falls back to the
		/// platform default with no element, which is itself 0 for OS values outside the four
		/// handled.
		/// </summary>
		public int[] GetRowHeightPlatformDefaults(PatternInstanceElement tableElement)
		{
			int[] rowHeightPlatformDefaults = new int[tableElement.Children.Count];
			for (int i = 0; i < tableElement.Children.Count; i++)
			{
				rowHeightPlatformDefaults[i] = GetControlMinHeight(tableElement.Children[i]);
				if (rowHeightPlatformDefaults[i] == 0)
					rowHeightPlatformDefaults[i] = GetControlMinHeight(null);
			}
			return rowHeightPlatformDefaults;
		}

		/// <summary>
		/// Returns a default height for an element under this configuration's OS, version, mode and
		/// label position, or the plain platform default when element is null. Any mode other than
		/// "Edit", including "Any Mode", counts as view mode.
		/// </summary>
		private int GetControlMinHeight(PatternInstanceElement element)
		{
			const int NORMAL_DEFAULT_HEIGHT = 44;
			const int EDIT_DEFAULT_HEIGHT = 50;
			const int TOP_LABEL_DEFAULT_HEIGHT = 64;
			const int TALL_DEFAULT_HEIGHT_APPLE = 53;

			bool viewMode = Mode != "Edit";
			// Starting value for elements that are not data items; data items replace it from
			// their own label position below.
			bool usesTopLabel = (PlatformOS == "Android" || PlatformOS == "Web");

			if (element != null)
			{
				// Taken before element may be swapped for its first child below.
				Jalnora.Architecture.Common.Objects.KBModel model = element.InstancePart.Model;

				if (element.Children.Count > 0)
				{
					if (element.Type == "LayoutGrid" || element.Type == "LayoutGroup")
					{
						element = element.Children[0]; // only first child is considered
					}
					else if (element.Type == "LayoutTab")
					{
						// A tab is as tall as its tallest page, each page measured by its first
						// child; pages without children count as 0.
						int height = 0;
						foreach (PatternInstanceElement pageElement in element.Children)
						{
							if (pageElement.Children.Count > 0)
								height = Math.Max(height, GetControlMinHeight(pageElement.Children[0]));
						}
						return height;
					}
					else if (element.Type == "LayoutTableRow")
					{
						int height = 0;
						foreach (PatternInstanceElement col in element.Children)
						{
							if (col.Attributes.GetPropertyValue<int>("rowSpan") == 1 && col.Children.Count > 0) // do not consider other rows
								height = Math.Max(height, GetControlMinHeight(col.Children[0]));
						}
						return height;
					}
				}

				// Stays 0 unless a data item or user-control item supplies a control type, which
				// skips the user-control lookup.
				int controlTypeId = 0;
				if (LayoutReferenceHelper.IsTableElement(element))
				{
					Jalnora.Elderen.Common.CustomTypes.ElementStyle height = element.Attributes.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ElementStyle>("height"); // for table TableHeightResolvers.GetTableHeight() already considers platform default row heights overrides
					// Only a Dp table height is recomputed from row heights; the result is used
					// only if the resolver returns Points, otherwise the platform default below
					// applies.
					if (height.Unit == Jalnora.Elderen.Common.CustomTypes.ElementStyleUnit.Dp)
					{
						int[] rowHeightPlatformDefaults = GetRowHeightPlatformDefaults(element);
						height = Custom.TableHeightResolvers.GetTableHeight(Custom.RowStyleResolvers.GetRowHeights(element), rowHeightPlatformDefaults);
						if (height.Unit == Jalnora.Elderen.Common.CustomTypes.ElementStyleUnit.Points)
							return (int)height.Value;
					}
				}
				else if (element.Type == "LayoutDataItem")
				{
					string labelPosition = element.Attributes.GetPropertyValue<string>("labelPosition");
					if (labelPosition == "Platform Default")
						labelPosition = m_LabelPosition;
					usesTopLabel = Jalnora.Elderen.Common.Helpers.WorkWithDevicesHelper.IsTopLabel(labelPosition);
					controlTypeId = element.Attributes.GetPropertyValue<int>("ControlType");
				}
				else if (element.Type == "LayoutUCItem")
				{
					object o = element.Attributes.GetPropertyValue("controlType");
					// The attribute may hold a non-int value; then the item is treated like a
					// standard control.
					if (o is int)
						controlTypeId = (int)o;
				}

				if (controlTypeId != 0 && Jalnora.Elderen.Common.Services.CalroRaServices.UserControlsManager.IsUserControlType(model, controlTypeId))
				{
					Jalnora.Elderen.Common.Services.ControlDefinition controlInfo = Jalnora.Elderen.Common.Services.CalroRaServices.UserControlsManager.GetControlInfoById(model, controlTypeId);
					int height = 0;
					if (PlatformOS == "Android")
					{
						height = controlInfo.Android_PlatformDefault;
					}
					else if (PlatformOS == "Apple")
					{
						height = controlInfo.iOS_PlatformDefault;
					}
					// The generic platform default is used when there is no OS-specific value, and
					// if that is 0 too the standard defaults below apply.
					if (height == 0)
						height = controlInfo.PlatformDefault;

					if (height != 0)
					{
						if (element.Type == "LayoutDataItem" && usesTopLabel)
						{
							// Adds the gap between the top-label height and the standard height.
							// Example: an Android control with default 100 in view mode becomes
							// 100 + 64 - 44 = 120, or 100 + 64 - 50 = 114 in edit mode; on Apple
							// it becomes 109.
							if (PlatformOS == "Android" || PlatformOS == "Windows" || PlatformOS == "Web")
								height += TOP_LABEL_DEFAULT_HEIGHT - (viewMode ? NORMAL_DEFAULT_HEIGHT : EDIT_DEFAULT_HEIGHT);
							else if (PlatformOS == "Apple")
								height += 9;
						}
						return height;
					}
				}
			}

			// Standard heights: Android, Web and Windows give 64 with a top label, else 44 in view
			// and 50 in edit. Apple 7 and later gives 53 with a top label, else 44; earlier Apple
			// gives 44 only for view mode without a top label, else 53. Any other OS gives 0.
			switch (PlatformOS)
			{
				case "Android":
				case "Web":
				case "Windows":
					if (usesTopLabel)
						return TOP_LABEL_DEFAULT_HEIGHT;
					else
						return viewMode ? NORMAL_DEFAULT_HEIGHT : EDIT_DEFAULT_HEIGHT;
				case "Apple":
					if (Jalnora.Common.Helpers.VersionHelper.Compare(PlatformVersion, "7") >= 0)
						return usesTopLabel ? TALL_DEFAULT_HEIGHT_APPLE : NORMAL_DEFAULT_HEIGHT;
					else
						return viewMode && !usesTopLabel ? NORMAL_DEFAULT_HEIGHT : TALL_DEFAULT_HEIGHT_APPLE;
			}
			return 0;
		}

		#endregion

		#region Xml Serialization

		/// <summary>
		/// Writes the overridden mode and orientation when present; OS is written only for
		/// configurations with a parent, such as split copies, and never for "Any Platform" or an
		/// empty OS.
		/// </summary>
		public void SetConfigurationToXml(XmlElement xmlElement, bool addOS)
		{
			xmlElement.SetAttribute("Platform", PlatformName);
			xmlElement.SetAttribute("Type", m_NewMode != null ? m_NewMode : Mode);
			xmlElement.SetAttribute("Orientation", m_NewOrientation != null ? m_NewOrientation : Orientation);
			if (addOS && !String.IsNullOrEmpty(PlatformOS) && PlatformOS != "Any Platform" && m_Parent != null)
				xmlElement.SetAttribute ("OS", PlatformOS);
		}

		#endregion

		#region Create / CollectLayoutConfigurations

		/// <summary>
		/// Never returns null: a missing platform attribute means "Any Platform", and a name absent
		/// from settings gives the invalid-platform configuration.
		/// </summary>
		private static LayoutConfiguration Create(PatternSettingsPart settings, PatternInstanceElement layoutElement)
		{
			string platformName = layoutElement.Attributes.GetPropertyValue<string>("Platform");
			if (String.IsNullOrEmpty(platformName))
				platformName = "Any Platform";

			PatternInstanceElement platformElement = settings.SelectSingleElement(String.Format("/Config/Platforms/Platform[@Name='{0}']", platformName));
			if (platformElement == null)
				return new LayoutConfiguration(layoutElement, platformName);

			return new LayoutConfiguration(layoutElement, platformElement);
		}

		/// <summary>
		/// The result is cached on the panel element, so later calls return the same dictionary
		/// object and ignore the settings argument. Only children of type "Layout" are included,
		/// keyed by their element.
		/// </summary>
		public static IDictionary<PatternInstanceElement, LayoutConfiguration> CollectLayoutConfigurations(PatternSettingsPart settings, PatternInstanceElement panelElement)
		{
			IDictionary<PatternInstanceElement, LayoutConfiguration> configurations;
			if (Jalnora.Common.Helpers.ScopedValuesCache.TryGetValue(panelElement, "CollectLayoutConfigurations", out configurations))
				return configurations;

			if (settings == null)
				settings = Jalnora.Packages.Patterns.Objects.PatternSettings.Get(panelElement.Instance.Model, WorkWithDevicesPattern.Definition).PatternPart;

			configurations = new Dictionary<PatternInstanceElement, LayoutConfiguration>();
			foreach (PatternInstanceElement layoutElement in panelElement.Children.Where(e => e.Type == "Layout"))
			{
				LayoutConfiguration configuration = Create(settings, layoutElement);
				if (configuration != null)
					configurations.Add(layoutElement, configuration);
			}

			Jalnora.Common.Helpers.ScopedValuesCache.SetValue(panelElement, "CollectLayoutConfigurations", configurations);
			return configurations;
		}

		/// <summary>
		/// Unlike Create, the OS is forced to a concrete value so GetControlMinHeight can produce
		/// heights.
		/// </summary>
		public static LayoutConfiguration CreateForPlatformDefault(PatternSettingsPart settings, PatternInstanceElement layoutElement)
		{
			if (settings == null)
				settings = Jalnora.Packages.Patterns.Objects.PatternSettings.Get(layoutElement.Instance.Model, WorkWithDevicesPattern.Definition).PatternPart;

			LayoutConfiguration configuration = Create(settings, layoutElement);
			if (configuration.PlatformOS == "Any Platform")
			{ // not supposed to happen, resolve anyway
				configuration.PlatformOS = LayoutReferenceHelper.GetMainPlatformOS(layoutElement);
				if (configuration.PlatformOS == null)
					configuration.PlatformOS = "Android";
			}
			return configuration;
		}

		#endregion

		/// <summary>
		/// Uses this configuration's own platform, mode and orientation as the query.
		/// </summary>
		public LayoutConfiguration GetBestMatch(IEnumerable<LayoutConfiguration> configurations, bool canBeTotalMatch, bool exactMatch)
		{
			return GetBestMatch(configurations, PlatformOS, PlatformDeviceKind, PlatformVersion, PlatformBounds, Mode, Orientation, canBeTotalMatch, exactMatch);
		}

		/// <summary>
		/// Links each configuration under its best non-total, non-exact match among the others;
		/// those without a match are returned as tops. Scoring uses candidates' roots, which depend
		/// on links made earlier in the loop, so the input order can change the tree.
		/// </summary>
		public static IList<LayoutConfiguration> BuildMatchTree(IEnumerable<LayoutConfiguration> configurations)
		{
			List<LayoutConfiguration> remains = new List<LayoutConfiguration> (configurations);
			List<LayoutConfiguration> tops = new List<LayoutConfiguration>();
			foreach (LayoutConfiguration c in configurations)
			{
				// Remove matches by the overridden Equals, taking out the first equal entry, and
				// Add puts c back at the end, which changes the order used for ties later.
				remains.Remove(c);
				LayoutConfiguration parent = (c.GetBestMatch(remains, false, false));
				remains.Add(c);

				if (parent == null) { tops.Add(c); continue; }
				if (parent.m_Children == null) parent.m_Children = new List<LayoutConfiguration>();
				parent.m_Children.Add(c); c.m_Parent = parent;
			}
			return tops;
		}

		#region Object member override (for unit tests)

		/// <summary>
		/// Overridden values are shown in parentheses instead of the base value. Example:
		/// PlatformName "P" with m_NewPlatform "Q", Mode "Any Mode" and Orientation "Any
		/// Orientation" give "(Q), Any Mode, Any Orientation".
		/// </summary>
		public override string ToString()
		{
			Func<string, string, string> overrideIfNecessary = (value, newValue) =>
			{
				return newValue != null ? "(" + newValue + ")" : value;
			};
			return String.Format("{0}, {1}, {2}", overrideIfNecessary(PlatformName, m_NewPlatform), overrideIfNecessary(Mode, m_NewMode), overrideIfNecessary(Orientation, m_NewOrientation));
		}

		#endregion

		/// <summary>
		/// "Any Orientation" is shown as the localized default-orientations text, and the mode is
		/// included only when showMode is true.
		/// </summary>
		public string GetName(bool showMode)
		{
			string orientation = Orientation == "Any Orientation" ? Jalnora.Patterns.WorkWithDevices.Resources.Strings.DefaultOrientations : Orientation;
			return String.Format("{0}, {1}{2}", PlatformName, showMode ? Mode + ", " : "", orientation);
		}
	}
}
