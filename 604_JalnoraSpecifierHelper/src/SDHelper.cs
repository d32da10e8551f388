/*
 * Selects the platform entries under the WorkWithDevices pattern settings that fit an OS, device
 * kind, device size, version or screen size, and ranks them from most specific to most general.
 * Theme, design-system and navigation-style lookups walk that ranked list and check each platform
 * in turn. A per-object SD_PathformOverride entry keyed by platform name takes precedence over the
 * platform's own value. Dark-theme rules decide whether a theme's dark counterpart is added or
 * returned instead. The nine-patch methods add or strip the one-pixel guide border around a
 * SingleImage and stamp the saved file's write time.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using SystemDrawing2D = System.Drawing.Drawing2D;

namespace Jalnora.Specifier.Helper
{
	public class SDHelper
	{
		/// <summary>
		/// Prefix put before the platform name to form the result key of every additional theme, so
		/// those entries can be told apart from the main theme; a platform named P yields key "$P".
		/// </summary>
		public const string ADDITIONAL_MARK = "$";

		/// <summary>
		/// Lazy sequence of the three generation targets, always in this order.
		/// </summary>
		public static IEnumerable<string> GetTargets()
		{
			yield return PlatformGenerator.ENTERPRISEIOS;
			yield return PlatformGenerator.ENTERPRISEANDROID;
			yield return PlatformGenerator.PROGRESSIVEWEB;
		}

		/// <summary>
		/// Looks only at platforms whose OS is the any-platform value and whose size is undefined.
		/// The device kind must equal deviceKind, or the any-kind value when deviceKind is null.
		/// They are taken in settings order, not ranked, and no object overrides apply because obj
		/// is passed as null.
		/// </summary>
		public static IList<KeyValuePair<string, KBObject>> GetAnyPlatformThemeDSs(KBModel model, string deviceKind)
		{
			var workWithDevicePlatforms = GetWorkWithDevicesPlatforms(model).Where(p => (string)p.Attributes[DSProperties.OS] == PlatformGenerator.ANY_PLATFORM && (string)p.Attributes[DSProperties.DEVICE_SIZE] == DSProperties.DEVICE_SIZE_UNDEFINED && (string)p.Attributes[DSProperties.DEVICE_KIND] == (deviceKind ?? DSProperties.AnyDeviceKind));
			List<KeyValuePair<string, KBObject>> result = new List<KeyValuePair<string, KBObject>>();
			foreach (var platform in workWithDevicePlatforms)
			{
				if (AddSaveNamesAndThemeDSs(model, null, result, platform))
				{
					break; // Keep only the themes of the first platform that declares any
				}
			}
			return result;
		}

		/// <summary>
		/// Gets the list of applicable theme design systems for the object.
		/// </summary>
		/// <param name="model">The model where the object is defined.</param>
		/// <param name="obj">The object to search theme design systems applicable.
		/// If null, it returns the applicable theme design systems declared in Smart Device Designer.</param>
		/// <param name="os">The OS to filter the platforms. If null, any platform defined is valid.</param>
		/// <param name="deviceKind">The deviceKind to filter the platforms. If null, any platform defined is valid.</param>
		/// <param name="deviceSize">The device size to filter the platforms. If null, any platform defined is valid.</param>
		/// <returns>A list of KeyValuePair where key is the platform key in the Settings (OS / Device Kind version) and value the theme stream in that platform.</returns>
		public static IList<KeyValuePair<string, KBObject>> GetApplicableThemeDSs(KBModel model, KBObject obj, string os = null, string deviceKind = null, string deviceSize = null)
		{
			var result = new List<KeyValuePair<string, KBObject>>();
			// Passes no version or screen filter, so only the os, kind and size filters narrow the
			// ranked list.
			var applicablePlatforms = GetApplicableWorkWithDevicesPlatformsSortedByPreference(model, os, deviceKind, null, deviceSize);
			foreach (var platform in applicablePlatforms)
			{
				// Themes from each platform are added in preference order. The loop stops at the
				// first themed platform whose key covers the whole filter. With os "Android" and
				// no other filters, an Android/Phone platform does not cover it (its kind is not
				// any), but Android/Any does. So themes of Android/Phone, Android/Tablet and
				// Android/Any are returned, and those of a later Any/Any are not.
				if (AddSaveNamesAndThemeDSs(model, obj, result, platform))
				{
					string platformOS = (string)platform.Attributes[DSProperties.OS];
					string platformDeviceKind = (string)platform.Attributes[DSProperties.DEVICE_KIND];
					string platformSize = (string)platform.Attributes[DSProperties.DEVICE_SIZE];
					PlatformKey lastUpdatedPlatformKey = new PlatformKey(platformOS, platformDeviceKind, platformSize);
					if (lastUpdatedPlatformKey.CompareUsingFilter(os, deviceKind, deviceSize))
						break;
				}
			}

			return result;
		}

		/// <summary>
		/// Answers whether some applicable platform for os has no theme that it or a more general
		/// themed platform supplies. An empty platform list counts as no gap.
		/// </summary>
		public static bool HasPlatformWithoutTheme(KBModel model, KBObject obj, string os)
		{
			List<PatternInstanceElement> applicablePlatforms = GetApplicableWorkWithDevicesPlatformsSortedByPreference(model, os);
			if (applicablePlatforms.Count == 0)
				return false;

			List<PlatformKey> missingPlatforms = new List<PlatformKey>();
			foreach (PatternInstanceElement platform in applicablePlatforms)
			{
				// A theme here means an override theme for this platform name, or the platform's
				// main theme reference; additional themes are not counted.
				bool existsThemeForThisPlatform = HasTheme(obj, platform);
				string platformOS = (string)platform.Attributes[DSProperties.OS];
				string platformDeviceKind = (string)platform.Attributes[DSProperties.DEVICE_KIND];
				string platformSize = (string)platform.Attributes[DSProperties.DEVICE_SIZE];
				PlatformKey key = new PlatformKey(platformOS, platformDeviceKind, platformSize);
				if (existsThemeForThisPlatform)
				{
					// A themed platform that covers the whole os filter closes every gap, since it
					// applies to all remaining combinations, so the answer is false.
					if (key.CompareUsingFilter(os))
					{
						missingPlatforms.Clear();
						break;
					}

					// A themed, more general platform fills the gaps it covers. With os null, a
					// themed Android/Any removes a missing Android/Phone, because its OS matches
					// and its kind and size are the any values.
					if (missingPlatforms.Count > 0)
						missingPlatforms.RemoveAll(x => key.isPlatformWithKeyApplicable(x));
				}
				else
				{
					// Contains uses PlatformKey.Equals, a case-sensitive match on all three parts,
					// so the same combination is recorded once.
					if (!missingPlatforms.Contains(key))
						missingPlatforms.Add(key);
				}
			}

			return missingPlatforms.Count > 0;
		}

		private static bool HasTheme(KBObject obj, PatternInstanceElement platform)
		{
			return GetThemeEntityKey(obj, platform) != null;
		}

		/// <summary>
		/// Appends the override theme, the platform's main theme and its additional themes, each
		/// with dark variants and referenced design systems, to result. The return value is true
		/// only when the platform has a main theme with a key or a non-empty additional-theme
		/// collection. An override adds entries but does not by itself make it true.
		/// </summary>
		private static bool AddSaveNamesAndThemeDSs(KBModel model, KBObject obj, List<KeyValuePair<string, KBObject>> result, PatternInstanceElement platform)
		{
			string propertyValue = (string)platform.Attributes[DSProperties.PLATFORM_NAME];
			//1. Check overrides
			if (obj != null)
			{
				SmartDevicesPlatformOverrides platformOverrides = obj.GetPropertyValue<SmartDevicesPlatformOverrides>(DSProperties.SD_PathformOverride);
				if (platformOverrides != null && platformOverrides.Overrides.ContainsKey(propertyValue))
				{
					var overridedObject = platformOverrides.Overrides[propertyValue].ThemeDS;
					// The override is added in addition to the platform's own themes, which are
					// still appended below under the same key.
					AddPlatformNameTheme(model, obj, platform, propertyValue, overridedObject, ref result);
				}
			}

			//2. Check in platform
			var obRef = platform.Attributes.GetPropertyValue<KBObjectReference>(DSProperties.PLATFORM_THEME);
			bool themeDSFoundInPlatform = false;
			if (obRef != null)
			{
				if (obRef.EntityKey != null)
				{
					var theme = KBObject.Get(model, obRef.EntityKey);
					AddPlatformNameTheme(model, obj, platform, propertyValue, theme, ref result);
					themeDSFoundInPlatform = true;
				}
			}
			var obRefCollection = platform.Attributes.GetPropertyValue<KBObjectReferenceCollection>(DSProperties.ADDITIONAL_PLATFORM_THEMES);
			if (obRefCollection != null && obRefCollection.KBObjectReferences.Count > 0)
			{
				foreach (KBObjectReference objRef in obRefCollection.KBObjectReferences)
				{
					// Set for every entry, even one whose key is null, so a non-empty collection
					// alone marks the platform as declaring themes.
					themeDSFoundInPlatform = true;
					if (objRef.EntityKey != null)
					{
						string platformNameKey = ADDITIONAL_MARK + propertyValue;
						var theme = KBObject.Get(model, objRef.EntityKey);
						AddPlatformNameTheme(model, obj, platform, platformNameKey, theme, ref result);
					}
				}
			}
			return themeDSFoundInPlatform;
		}

		/// <summary>
		/// Gives the key of the single theme that governs the platform for obj: the override
		/// theme's key if obj overrides this platform name, else the main theme reference's key,
		/// else null. Additional themes are never considered.
		/// </summary>
		private static EntityKey GetThemeEntityKey(KBObject obj, PatternInstanceElement platform)
		{
			if (obj != null)
			{
				SmartDevicesPlatformOverrides platformOverrides = obj.GetPropertyValue<SmartDevicesPlatformOverrides>(DSProperties.SD_PathformOverride);
				string platformNameKey = (string)platform.Attributes[DSProperties.PLATFORM_NAME];
				if (platformOverrides != null && platformOverrides.Overrides.ContainsKey(platformNameKey))
				{
					var overridedObject = platformOverrides.Overrides[platformNameKey].ThemeDS;
					return overridedObject.Key;
				}
			}
			KBObjectReference reference = platform.Attributes.GetPropertyValue<KBObjectReference>(DSProperties.PLATFORM_THEME);
			if (reference != null)
			{
				return reference.EntityKey;
			}
			return null;
		}

		/// <summary>
		/// Adds themeDS under platformNameKey, then its dark theme when dark mode is supported for
		/// obj on this platform. Then it recurses into every design system that a design system
		/// references, so a whole chain of referenced design systems lands under the same key.
		/// </summary>
		private static void AddPlatformNameTheme(KBModel model, KBObject obj, PatternInstanceElement platform, string platformNameKey, KBObject themeDS, ref List<KeyValuePair<string, KBObject>> result)
		{
			if (themeDS != null)
			{
				result.Add(new KeyValuePair<string, KBObject>(platformNameKey, themeDS));
			}
			Theme theme = themeDS as Theme;
			if (theme != null && DarkThemeSupported(obj, platform))
			{
				Theme darkTheme = GetDarkTheme(theme);
				if (darkTheme != null)
					result.Add(new KeyValuePair<string, KBObject>(platformNameKey, darkTheme));
			}

			DesignSystem designSystem = themeDS as DesignSystem;
			if (designSystem != null)
			{
				foreach (EntityReference reference in designSystem.GetReferences())
				{
					// Only references whose target type is DesignSystem are followed; references
					// to other object types are skipped.
					if (reference.To.Type == typeof(DesignSystem).GUID)
					{
						DesignSystem designSystemRef = DesignSystem.Get(model, reference.To.Id);
						if (designSystemRef != null)
						{
							AddPlatformNameTheme(model, obj, platform, platformNameKey, designSystemRef, ref result);
						}
					}
				}
			}
		}

		/// <summary>
		/// Follows the theme's dark-theme reference within the theme's own model. Returns null when
		/// the reference is missing, has an empty key, or points to an object that is not a Theme.
		/// </summary>
		public static Theme GetDarkTheme(Theme theme)
		{
			KBObjectReference objRef = theme.GetPropertyValue<KBObjectReference>(DSProperties.DARK_THEME_REFERENCE);
			if (objRef != null && objRef.EntityKey != EntityKey.Empty)
				return KBObject.Get(theme.Model, objRef.EntityKey) as Theme;
			return null;
		}

		/// <summary>
		/// Loads the object behind GetThemeEntityKey from model, or returns null when neither an
		/// override nor a main theme reference exists.
		/// </summary>
		private static KBObject GetThemeDS(KBModel model, KBObject obj, PatternInstanceElement platform)
		{
			EntityKey themeKey = GetThemeEntityKey(obj, platform);
			if (themeKey != null)
				return KBObject.Get(model, themeKey);
			return null;
		}

		/// <summary>
		/// Gets the applicable theme.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <param name="obj">The object to look at for theme overriding.
		/// If null, it returns the applicable theme declared in Smart Device Designer.</param>
		/// <param name="platformName">Name of the platform.</param>
		/// <returns></returns>
		public static KBObject GetApplicableThemeDS(KBModel model, KBObject obj, string platformName)
		{
			//1. Search for the platform with that name
			var workWithDevicePlatforms = GetWorkWithDevicesPlatforms(model);
			if (workWithDevicePlatforms != null)
			{
				// Platform names are matched case-insensitively, and the first match in settings
				// order is used.
				PatternInstanceElement platform = workWithDevicePlatforms.FirstOrDefault(p => string.Compare(((string)p.Attributes[DSProperties.PLATFORM_NAME]), platformName, true) == 0);
				if (platform != null)
				{
					KBObject overridedTheme = GetThemeDS(model, obj, platform);
					if (overridedTheme != null)
						return overridedTheme;
					string platformOS = (string)platform.Attributes[DSProperties.OS];
					string platformDeviceKind = (string)platform.Attributes[DSProperties.DEVICE_KIND];
					string platformVersion = (string)platform.Attributes[DSProperties.PLATFORM_VERSION];
					string platformSize = (string)platform.Attributes[DSProperties.DEVICE_SIZE];

					// Falls back to the other platforms sharing this one's OS, kind and size
					// filters, with a version not below its own, in preference order. The first
					// one that yields a theme wins.
					foreach (var platformOther in GetApplicableWorkWithDevicesPlatformsSortedByPreference(model, os: platformOS, deviceKind: platformDeviceKind, version: platformVersion, deviceSize: platformSize))
					{
						overridedTheme = GetThemeDS(model, obj, platformOther);
						if (overridedTheme != null)
							return overridedTheme;
					}
				}
			}
			return null;
		}

		public static KBObject GetApplicableThemeDS(KBModel model, KBObject obj, string os, string deviceKind, int shortestBound, int longestBound)
		{
			bool isDarkTheme;
			return GetApplicableThemeDS(model, obj, os, deviceKind, shortestBound, longestBound, out isDarkTheme);
		}

		/// <summary>
		/// Collects the governing theme of every platform that fits os, deviceKind and the screen,
		/// in preference order. Optionally it also collects each platform's additional themes. The
		/// set keeps a theme once even when several platforms share it. Null model, os or
		/// deviceKind throws ArgumentNullException.
		/// </summary>
		public static IList<KBObject> GetAllApplicableThemeDS(KBModel model, KBObject obj, string os, string deviceKind, int shortestBound, int longestBound, bool includingAdditionalThemes)
		{
			if (model == null || os == null || deviceKind == null)
				throw new ArgumentNullException();

			HashSet<KBObject> applicableThemes = new HashSet<KBObject>();
			// The screen size is reduced to a (shortest, longest) point during filtering, so
			// passing the bounds in either order selects the same platforms.
			foreach (PatternInstanceElement platform in GetApplicableWorkWithDevicesPlatformsSortedByPreference(model, os, deviceKind, screenSize: new Size(shortestBound, longestBound)))
			{
				KBObject themeDS = GetThemeDS(model, obj, platform);
				if (themeDS != null)
					applicableThemes.Add(themeDS);

				if (includingAdditionalThemes)
				{
					var obRefCollection = platform.Attributes.GetPropertyValue<KBObjectReferenceCollection>(DSProperties.ADDITIONAL_PLATFORM_THEMES);
					if (obRefCollection != null && obRefCollection.KBObjectReferences.Count > 0)
					{
						foreach (KBObjectReference objRef in obRefCollection.KBObjectReferences)
						{
							if (objRef.EntityKey != null)
							{
								KBObject anyPlatformTheme = objRef.GetKBObject(model);
								if (anyPlatformTheme != null)
								{
									applicableThemes.Add(anyPlatformTheme);
								}
							}
						}
					}
				}
			}

			return applicableThemes.ToList();
		}

		/// <summary>
		/// Takes the first element of the list from GetAllApplicableThemeDS, without additional
		/// themes. It swaps in that theme's dark variant when ForceDarkTheme says so for obj, os
		/// and deviceKind and a dark theme exists. isDarkTheme reports whether the swap happened,
		/// and null is returned when no platform supplies a theme.
		/// </summary>
		public static KBObject GetApplicableThemeDS(KBModel model, KBObject obj, string os, string deviceKind, int shortestBound, int longestBound, out bool isDarkTheme)
		{
			isDarkTheme = false;
			var applicableThemes = GetAllApplicableThemeDS(model, obj, os, deviceKind, shortestBound, longestBound, includingAdditionalThemes: false);
			if (applicableThemes != null && applicableThemes.Count > 0)
			{
				var result = applicableThemes.First();
				if (result != null)
				{
					Theme theme = result as Theme;
					if (theme != null && ForceDarkTheme(obj, os, null, deviceKind))
					{
						Theme darkTheme = GetDarkTheme(theme);
						if (darkTheme != null)
						{
							isDarkTheme = true;
							result = darkTheme;
						}
					}
				}
				return result;
			}
			return null;
		}

		/// <summary>
		/// Walks the ranked platforms and returns the first non-empty navigation style. At each
		/// platform, obj's override for that platform name is checked before the platform's own
		/// value. WIZARD is returned when none is set.
		/// </summary>
		public static string GetApplicableNavigationStyle(KBModel model, KBObject obj, string os, string deviceKind, int shortestBound, int longestBound)
		{
			string result = null;
			if (model == null || os == null || deviceKind == null)
				throw new ArgumentNullException();

			var override_ = obj != null ? obj.GetPropertyValue<SmartDevicesPlatformOverrides>(DSProperties.SD_PathformOverride) : null;
			foreach (PatternInstanceElement platform in GetApplicableWorkWithDevicesPlatformsSortedByPreference(model, os, deviceKind, screenSize: new Size(shortestBound, longestBound)))
			{
				if (override_ != null)
				{
					string platformName = platform.Attributes.GetPropertyValue<string>(DSProperties.PLATFORM_NAME);
					if (override_.Overrides.ContainsKey(platformName))
					{
						result = override_.Overrides[platformName].NavigationStyle;
						if (!string.IsNullOrEmpty(result))
							break;
					}
				}

				// Overwrites any empty override value, so an override only wins when it holds a
				// non-empty style.
				result = platform.Attributes.GetPropertyValue<string>(DSProperties.NAVIGATION_STYLE);
				if (!string.IsNullOrEmpty(result))
					break;
			}

			if (!string.IsNullOrEmpty(result))
			{
				return result;
			}
			return NavigationStyle.WIZARD;
		}

		/// <summary>
		/// Turns the four size limits into a rectangle with X as min width and Y as min height, and
		/// a zero maximum read as unbounded. Min width 320 and max width 480 give X 320 and Width
		/// 160. Max 0 gives Width int.MaxValue minus 320. Rectangle.Contains then accepts 320 to
		/// 479, so the maximum itself is excluded. Width and Height are at least 1.
		/// </summary>
		public static Rectangle ReadPlatformBounds(IPropertyBag p)
		{
			var osBounds = new Rectangle();
			osBounds.X = p.GetPropertyValue<int>(DSProperties.PLATFORM_SIZE_MIN_WIDTH);
			var w = p.GetPropertyValue<int>(DSProperties.PLATFORM_SIZE_MAX_WIDTH);
			osBounds.Width = Math.Max(1, (w == 0 ? int.MaxValue : w) - osBounds.X);
			osBounds.Y = p.GetPropertyValue<int>(DSProperties.PLATFORM_SIZE_MIN_HEIGHT);
			var h = p.GetPropertyValue<int>(DSProperties.PLATFORM_SIZE_MAX_HEIGHT);
			osBounds.Height = Math.Max(1, (h == 0 ? int.MaxValue : h) - osBounds.Y);
			return osBounds;
		}

		/// <summary>
		/// True exactly for the rectangle ReadPlatformBounds builds when all four limits are 0.
		/// </summary>
		public static bool IsUndefinedPlatformBounds(Rectangle platformBounds)
		{
			return platformBounds.X == 0
				&& platformBounds.Y == 0
				&& platformBounds.Width == int.MaxValue
				&& platformBounds.Height == int.MaxValue;
		}

		/// <summary>
		/// Identifies a platform by OS, device kind and device size. Nulls are normalized to the
		/// any-OS, any-kind and undefined-size values, so the any values mean "matches everything".
		/// </summary>
		private class PlatformKey
		{
			private readonly string _OS, _DeviceKind, _DeviceSize;

			public string OS { get { return _OS; } }
			public string DeviceKind { get { return _DeviceKind; } }
			public string DeviceSize { get { return _DeviceSize; } }
			public PlatformKey(string os, string deviceKind, string deviceSize)
			{
				this._OS = os ?? PlatformGenerator.ANY_PLATFORM;
				this._DeviceKind = deviceKind ?? DSProperties.AnyDeviceKind;
				this._DeviceSize = deviceSize ?? DSProperties.DEVICE_SIZE_UNDEFINED;
			}

			/// <summary>
			/// True when each part of this key is its any value or equals the filter value,
			/// ignoring case. A null filter value is only satisfied by an any value.
			/// Android/Any/undefined passes the filter ("android", null, null), while
			/// Android/Phone/undefined fails it because Phone is not the any kind.
			/// </summary>
			public bool CompareUsingFilter(string os = null, string deviceKind = null, string deviceSize = null)
			{
				return (OS == PlatformGenerator.ANY_PLATFORM || (os != null && string.Compare(OS, os, true) == 0)) &&
					(DeviceKind == DSProperties.AnyDeviceKind || (deviceKind != null && string.Compare(DeviceKind, deviceKind, true) == 0)) &&
					(DeviceSize == DSProperties.DEVICE_SIZE_UNDEFINED || (deviceSize != null && string.Compare(DeviceSize, deviceSize, true) == 0));
			}

			/// <summary>
			/// True when this key is at least as general as key in every part, that is, when this
			/// platform covers the other one.
			/// </summary>
			public bool isPlatformWithKeyApplicable(PlatformKey key)
			{
				return CompareUsingFilter(key.OS, key.DeviceKind, key.DeviceSize);
			}

			public override bool Equals(object obj)
			{
				PlatformKey platform = obj as PlatformKey;
				if (platform != null)
				{
					return platform.OS == OS &&
					platform.DeviceKind == DeviceKind &&
					platform.DeviceSize == DeviceSize;
				}
				return false;
			}
			/// <summary>
			/// Built from the same three strings that Equals compares, so equal keys always hash
			/// alike.
			/// </summary>
			public override int GetHashCode()
			{
				return (OS + DeviceKind + DeviceSize).GetHashCode();
			}
		}

		/// <summary>
		/// Reads os, version and kind from the platform attributes; a null platform checks with no
		/// platform data, which yields true unless obj decides otherwise.
		/// </summary>
		public static bool DarkThemeSupported(KBObject obj, PatternInstanceElement platform)
		{
			if (platform == null)
				return DarkThemeSupported(obj, null, null, null);
			string os = (string)platform.Attributes[DSProperties.OS];
			string osVersion = (string)platform.Attributes[DSProperties.PLATFORM_VERSION];
			string deviceKind = (string)platform.Attributes[DSProperties.DEVICE_KIND];
			return DarkThemeSupported(obj, os, osVersion, deviceKind);
		}

		public static bool ForceDarkTheme(KBObject obj, bool defaultValue)
		{
			return ForceDarkTheme(obj, () => defaultValue);
		}

		/// <summary>
		/// The default outcome is true only for an Android watch; osVersion is not consulted.
		/// </summary>
		public static bool ForceDarkTheme(KBObject obj, string os, string osVersion /*Not used*/, string deviceKind)
		{
			return ForceDarkTheme(obj, () => os == PlatformGenerator.ANDROID_OS && deviceKind == DSProperties.WatchDeviceKind);
		}

		/// <summary>
		/// With no object the default resolver decides. The THEME_STYLE value then forces dark when
		/// it is the dark app color and declines when it is the system or unspecified style. Any
		/// other value falls back to the resolver, and a null resolver means false.
		/// </summary>
		public static bool ForceDarkTheme(KBObject obj, Func<bool> defaultValueResolver)
		{
			if (obj == null)
				return defaultValueResolver != null && defaultValueResolver();

			if (obj.GetPropertyValue<bool>(DSProperties.FORCE_DARK_THEME))
				return false;

			string themeStyle = obj.GetPropertyValue<string>(DSProperties.THEME_STYLE);
			if (themeStyle == DSProperties.APP_THEME_COLOR_DARK)
				return true;

			if (themeStyle == DSProperties.SYSTEM_THEME || themeStyle == DSProperties.UNSPECIFIED_THEME)
				return false;

			return defaultValueResolver != null && defaultValueResolver();
		}

		/// <summary>
		/// Only the enterprise Android target maps to a different metadata platform; every other
		/// target is returned unchanged.
		/// </summary>
		public static string GetMetadataPlatformForTarget(string target)
		{
			switch (target)
			{
				case PlatformGenerator.ENTERPRISEANDROID:
					return PlatformGenerator.ANDROID_METADATA_PLATFORM;
				default:
					return target;
			}
		}

		/// <summary>
		/// Maps each target to its OS value, with both web targets giving the web OS. Unknown
		/// targets pass through unchanged.
		/// </summary>
		public static string GetOSFromTarget(string target)
		{
			switch (target)
			{
				case PlatformGenerator.ENTERPRISEANDROID:
					return PlatformGenerator.ANDROID_OS;
				case PlatformGenerator.ENTERPRISEIOS:
					return PlatformGenerator.IOS_OS;
				case PlatformGenerator.WEB:
				case PlatformGenerator.PROGRESSIVEWEB:
					return PlatformGenerator.WEB_OS;
				default:
					return target;
			}
		}

		/// <summary>
		/// When obj is given and its FORCE_DARK_THEME flag is false, the answer comes from
		/// ForceDarkTheme. Otherwise the answer follows OS version rules. An Android phone below 10
		/// or an Android tablet below 13 gets false, and an iOS version below 12 gets false. An
		/// empty version skips those checks, so Android phone "9" gives false, while an empty
		/// version or any other case gives true.
		/// </summary>
		public static bool DarkThemeSupported(KBObject obj, string os = null, string osVersion = null, string deviceKind = null)
		{
			if (obj != null && !obj.GetPropertyValue<bool>(DSProperties.FORCE_DARK_THEME))
			{
				return ForceDarkTheme(obj, () => os == PlatformGenerator.ANDROID_OS && deviceKind == DSProperties.WatchDeviceKind);
			}

			if (os != null)
			{
				if (os == PlatformGenerator.ANDROID_OS && deviceKind != null)
				{
					if (deviceKind == DSProperties.PhoneDeviceKind)
					{
						if (!string.IsNullOrEmpty(osVersion) && VersionHelper.Compare(osVersion, "10") < 0)
						{
							return false;
						}
					}
					else if (deviceKind == DSProperties.TabletDeviceKind)
					{
						if (!string.IsNullOrEmpty(osVersion) && VersionHelper.Compare(osVersion, "13") < 0)
						{
							return false;
						}
					}
					else if (deviceKind == DSProperties.WatchDeviceKind)
					{
						return true; //Watches always use DarkTheme.
					}
				}
				if (os == PlatformGenerator.IOS_OS && !string.IsNullOrEmpty(osVersion) && VersionHelper.Compare(osVersion, "12") < 0)
				{
					return false;
				}
			}

			return true;
		}

		public static PatternSettings GetWorkWithDevicesSettings(KBModel model)
		{
			return PatternSettings.Get(model, PatternEngine.GetPatternDefinition(ObjClass.WorkWithDevices));
		}

		/// <summary>
		/// Returns null when the model has no WorkWithDevices settings. Otherwise it returns a lazy
		/// sequence of the platform elements under the first child of the root whose type is the
		/// platforms element type. First throws when the root has no such child.
		/// </summary>
		public static IEnumerable<PatternInstanceElement> GetWorkWithDevicesPlatforms(KBModel model)
		{
			PatternSettings settings = GetWorkWithDevicesSettings(model);
			if (settings == null)
				return null;

			return settings.PatternPart.RootElement.Children
				.Where(c => c.Type == DSProperties.PLATFORMS_ELEMENT_TYPE)
				.First()
				.Children
				.Where(p => p.Name == DSProperties.PLATFORM_ELEMENT_NAME);
		}

		public static bool UseNinePatch(SingleImage si)
		{
			return si.GetPropertyValue<bool>(DSProperties.NINE_PATCH);
		}

		public static void AddNinePatchBorderAndSave(SingleImage si, string fileName)
		{
			AddNinePatchBorderAndSave(si, fileName, DateTime.UtcNow);
		}

		/// <summary>
		/// The output is two pixels wider and taller than the image, with the image drawn at offset
		/// (1,1) on a transparent background. Black guide lines go on the outer border: the top and
		/// left lines mark the stretchable area, and the bottom and right lines mark the content
		/// area. For an image 100 pixels wide with stretchLeft 10 and stretchRight 20, the top line
		/// starts at x 11 and is 70 pixels long.
		/// </summary>
		public static void AddNinePatchBorderAndSave(SingleImage si, string fileName, DateTime timestamp)
		{
			using (var imageWrapper = si.GetImage())
			{
				int stretchTop = si.GetPropertyValue<int>(DSProperties.NINE_PATCH_STRETCH_TOP);
				int stretchLeft = si.GetPropertyValue<int>(DSProperties.NINE_PATCH_STRETCH_LEFT);
				int stretchBottom = si.GetPropertyValue<int>(DSProperties.NINE_PATCH_STRETCH_BOTTOM);
				int stretchRight = si.GetPropertyValue<int>(DSProperties.NINE_PATCH_STRETCH_RIGHT);
				int contentTop = si.GetPropertyValue<int>(DSProperties.NINE_PATCH_CONTENT_TOP);
				int contentLeft = si.GetPropertyValue<int>(DSProperties.NINE_PATCH_CONTENT_LEFT);
				int contentBottom = si.GetPropertyValue<int>(DSProperties.NINE_PATCH_CONTENT_BOTTOM);
				int contentRight = si.GetPropertyValue<int>(DSProperties.NINE_PATCH_CONTENT_RIGHT);

				System.Drawing.Image image = imageWrapper.Image;
				using (Bitmap bitmap = new Bitmap(image.Width + 2, image.Height + 2, PixelFormat.Format32bppArgb))
				{
					bitmap.MakeTransparent();
					using (Graphics graphics = Graphics.FromImage(bitmap))
					{
						graphics.DrawImage(image, new RectangleF(1f, 1f, bitmap.Width - 2, bitmap.Height - 2), new RectangleF(0f, 0f, image.Width, image.Height), GraphicsUnit.Pixel);
						graphics.FillRectangle(Brushes.Black, stretchLeft + 1, 0, image.Width - stretchLeft - stretchRight, 1);
						graphics.FillRectangle(Brushes.Black, 0, stretchTop + 1, 1, image.Height - stretchTop - stretchBottom);
						graphics.FillRectangle(Brushes.Black, contentLeft + 1, bitmap.Height - 1, image.Width - contentLeft - contentRight, 1);
						graphics.FillRectangle(Brushes.Black, bitmap.Width - 1, contentTop + 1, 1, image.Height - contentTop - contentBottom);
					}
					bitmap.Save(fileName);
					// The file's write time is set to timestamp after saving; the two-argument
					// overload uses the current UTC time.
					File.SetLastWriteTimeUtc(fileName, timestamp);
				}
			}
		}

		public static void RemoveNinePatchBorderAndSave(SingleImage si, string fileName)
		{
			RemoveNinePatchBorderAndSave(si, fileName, DateTime.UtcNow);
		}

		public static void RemoveNinePatchBorderAndSave(SingleImage si, string fileName, DateTime timeStamp)
		{
			RemoveNinePatchBorderAndSave(si, fileName, timeStamp, 1d);
		}

		/// <summary>
		/// Strips the one-pixel guide border by cropping from (1,1) to two pixels less in each
		/// dimension, keeping the source pixel format. scalePercentage is a factor: 1d saves the
		/// crop unchanged, and 0.5 resizes a 100x60 crop to 50x30 while keeping the aspect ratio.
		/// The saved file's write time is then set to timeStamp.
		/// </summary>
		public static void RemoveNinePatchBorderAndSave(SingleImage si, string fileName, DateTime timeStamp, double scalePercentage)
		{
			using (var imageWrapper = si.GetImage())
			{
				using (Bitmap source = new Bitmap(imageWrapper.Image))
				{
					Size size = imageWrapper.Image.Size;
					size.Width -= 2;
					size.Height -= 2;
					using (Bitmap cropped = source.Clone(new Rectangle(1, 1, size.Width, size.Height), imageWrapper.Image.PixelFormat))
					{
						if (scalePercentage == 1d)
						{
							cropped.Save(fileName);
						}
						else
						{
							Size scaledSize = new Size((int)Math.Round(size.Width * scalePercentage), (int)Math.Round(size.Height * scalePercentage));
							using (System.Drawing.Image scaled = SingleImage.ResizeImageKeepingAspect(cropped, scaledSize))
							{
								scaled.Save(fileName);
							}
						}
						File.SetLastWriteTimeUtc(fileName, timeStamp);
					}
				}
			}
		}

		/// <summary>
		/// For a specific OS, drops the any-platform entries so only platforms with exactly that OS
		/// remain, ignoring case. A null or any-platform os returns every platform the filter
		/// accepts.
		/// </summary>
		public static List<PatternInstanceElement> GetApplicablePatternInstanceElements(KBModel model, string os)
		{
			List<PatternInstanceElement> platforms = GetApplicableWorkWithDevicesPlatforms(model, os);
			string anyPlatform = PlatformGenerator.ANY_PLATFORM;
			if (os != null && string.Compare(os, anyPlatform, true) != 0)
			{
				platforms = platforms.FindAll(p => string.Compare(p.Attributes.GetPropertyValue<string>(DSProperties.OS), anyPlatform, true) != 0);
			}
			return platforms;
		}

		/// <summary>
		/// Keeps the platforms that pass every given filter in settings order. A null filter does
		/// not restrict, and OS, kind and size compare case-insensitively. A platform whose value
		/// is the any or undefined value passes its filter. version keeps platforms whose version
		/// is not below it, and screenSize keeps platforms whose bounds contain the (shortest,
		/// longest) point. A model without settings yields an empty list.
		/// </summary>
		public static List<PatternInstanceElement> GetApplicableWorkWithDevicesPlatforms(KBModel model, string os = null, string deviceKind = null, string version = null, string deviceSize = null, Size? screenSize = null)
		{
			List<PatternInstanceElement> result = new List<PatternInstanceElement>();
			IEnumerable<PatternInstanceElement> platforms = GetWorkWithDevicesPlatforms(model);
			if (platforms != null)
			{
				os = os?.ToLower();
				string anyOS = os != null ? PlatformGenerator.ANY_PLATFORM.ToLower() : null;
				deviceKind = deviceKind?.ToLower();
				string anyDeviceKind = deviceKind != null ? DSProperties.AnyDeviceKind.ToLower() : null;
				deviceSize = deviceSize?.ToLower();
				string anyDeviceSize = deviceSize != null ? DSProperties.DEVICE_SIZE_UNDEFINED.ToLower() : null;
				// A 1080x720 screen becomes the point (720, 1080). A platform with min width 600
				// and no maximum then contains it on X, and one with all height limits 0 contains
				// it on Y.
				Point? screenBounds = screenSize.HasValue
					? new Point(Math.Min(screenSize.Value.Width, screenSize.Value.Height), Math.Max(screenSize.Value.Width, screenSize.Value.Height))
					: (Point?)null;

				result.AddRange(platforms.Where(p =>
				{
					if (os != null)
					{
						string platformOS = p.Attributes[DSProperties.OS].ToString().ToLower();
						if (platformOS != os && platformOS != anyOS)
							return false;
					}
					if (deviceKind != null)
					{
						string platformDeviceKind = p.Attributes[DSProperties.DEVICE_KIND].ToString().ToLower();
						if (platformDeviceKind != deviceKind && platformDeviceKind != anyDeviceKind)
							return false;
					}
					if (version != null && VersionHelper.Compare(p.Attributes[DSProperties.PLATFORM_VERSION].ToString(), version) < 0)
						return false;
					if (deviceSize != null)
					{
						string platformSize = p.Attributes[DSProperties.DEVICE_SIZE].ToString().ToLower();
						if (platformSize != deviceSize && platformSize != anyDeviceSize)
							return false;
					}
					if (screenBounds.HasValue && !ReadPlatformBounds(p.Attributes).Contains(screenBounds.Value))
						return false;
					return true;
				}));
			}
			return result;
		}

		/// <summary>
		/// Sorts the filtered platforms so the most specific come first, with any-valued OS and
		/// kind ranked after concrete ones. When os or deviceKind is given, an exact match is
		/// ranked first. List.Sort is not stable, so platforms the comparison treats as equal may
		/// come out in any order.
		/// </summary>
		public static List<PatternInstanceElement> GetApplicableWorkWithDevicesPlatformsSortedByPreference(KBModel model, string os = null, string deviceKind = null, string version = null, string deviceSize = null, Size? screenSize = null)
		{
			List<PatternInstanceElement> platforms = GetApplicableWorkWithDevicesPlatforms(model, os, deviceKind, version, deviceSize, screenSize);
			if (platforms.Count == 0)
				return platforms;

			os = os?.ToLower();
			string anyOS = PlatformGenerator.ANY_PLATFORM.ToLower();
			deviceKind = deviceKind?.ToLower();
			string anyDeviceKind = DSProperties.AnyDeviceKind.ToLower();
			deviceSize = deviceSize?.ToLower();
			string anyDeviceSize = DSProperties.DEVICE_SIZE_UNDEFINED.ToLower();

			platforms.Sort((p1, p2) =>
			{
				string os1 = p1.Attributes[DSProperties.OS].ToString().ToLower();
				string os2 = p2.Attributes[DSProperties.OS].ToString().ToLower();
				bool sameOS = os1 == os2;
				if (!sameOS)
				{
					// After filtering, each platform's OS is either os or the any value, so when
					// they differ exactly one of them equals os.
					if (os != null)
						return os1 == os ? -1 : 1;
					if (os1 == anyOS)
						return 1;
					if (os2 == anyOS)
						return -1;
				}

				string kind1 = p1.Attributes[DSProperties.DEVICE_KIND].ToString().ToLower();
				string kind2 = p2.Attributes[DSProperties.DEVICE_KIND].ToString().ToLower();
				bool sameDeviceKind = kind1 == kind2;
				if (!sameDeviceKind)
				{
					if (deviceKind != null)
						return kind1 == deviceKind ? -1 : 1;
					if (kind1 == anyDeviceKind)
						return 1;
					if (kind2 == anyDeviceKind)
						return -1;
				}

				// Size is only compared between platforms of the same OS and kind. Defined bounds
				// rank before undefined ones. Among defined bounds, a higher minimum width ranks
				// first and then a narrower range, so a 600–900 range precedes a 600-or-wider one.
				if (sameOS && sameDeviceKind)
				{
					Rectangle bounds1 = ReadPlatformBounds(p1.Attributes);
					Rectangle bounds2 = ReadPlatformBounds(p2.Attributes);
					bool undefined1 = IsUndefinedPlatformBounds(bounds1);
					bool undefined2 = IsUndefinedPlatformBounds(bounds2);
					if (undefined1 != undefined2)
						return undefined1 ? 1 : -1;

					if (!undefined1)
					{
						if (bounds1.X != bounds2.X)
							return bounds1.X > bounds2.X ? -1 : 1;
						if (bounds1.Width != bounds2.Width)
							return bounds1.Width < bounds2.Width ? -1 : 1;
					}
					else
					{
						// Undefined bounds fall back to the device-size value, ranked like OS and
						// kind.
						string size1 = p1.Attributes[DSProperties.DEVICE_SIZE].ToString().ToLower();
						string size2 = p2.Attributes[DSProperties.DEVICE_SIZE].ToString().ToLower();
						if (size1 != size2)
						{
							if (deviceSize != null)
								return size1 == deviceSize ? -1 : 1;
							if (size1 == anyDeviceSize)
								return 1;
							if (size2 == anyDeviceSize)
								return -1;
						}
					}

					string version1 = p1.Attributes[DSProperties.PLATFORM_VERSION].ToString();
					string version2 = p2.Attributes[DSProperties.PLATFORM_VERSION].ToString();
					// As a final tiebreak, a lower platform version sorts first.
					int versionComparison = VersionHelper.Compare(version1, version2);
					if (versionComparison != 0)
						return versionComparison;
				}
				return 0;
			});
			return platforms;
		}

		/// <summary>
		/// Lazily yields, in the platforms' order, the governing theme key of each platform for
		/// obj, skipping platforms with none.
		/// </summary>
		public static IEnumerable<EntityKey> GetApplicableWorkWithDevicesPlatformsThemeDSsKeys(KBObject obj, IEnumerable<PatternInstanceElement> platforms)
		{
			foreach (PatternInstanceElement platform in platforms)
			{
				EntityKey themeKey = GetThemeEntityKey(obj, platform);
				if (themeKey != null)
					yield return themeKey;
			}
		}

		/// <summary>
		/// With distinct set, repeated keys are dropped before loading, so a theme shared by
		/// several platforms is loaded once; each key is loaded from model lazily on enumeration.
		/// </summary>
		public static IEnumerable<KBObject> GetApplicableWorkWithDevicesPlatformsThemeDSs(KBModel model, KBObject obj, IEnumerable<PatternInstanceElement> platforms, bool distinct)
		{
			IEnumerable<EntityKey> keys = GetApplicableWorkWithDevicesPlatformsThemeDSsKeys(obj, platforms);
			if (distinct)
				keys = keys.Distinct();
			return keys.Select(key => KBObject.Get(model, key));
		}

	}

}
