/*
 * Describes the image output files to generate: a generic file with no platform, plus one file per
 * device target, each with its own metadata platform. GetList builds this list. It first collects
 * theme data-source overrides from the objects in the current generate command, which it reads
 * from a shared in-process bag, and then records which theme data sources are valid for each
 * platform. Later, IsValidThemeDS filters theme data sources per entry, and GetFileName names that
 * entry's output file.
 */
using System;
using System.Collections.Generic;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Specifier.Helper;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Common.Helpers;

namespace Jalnora.Packages.Generators.Services
{
	internal class PlatformData
	{
		public string MetadataPlatform { get; private set; }
		public IImageFilter ImageFilter { get; private set; }
		public bool OnlyAllowNotInheritedImages { get { return MetadataPlatform == "web"; } }
		public bool Use9Patch { get { return MetadataPlatform == "android"; } }
		/// <summary>
		/// The generic entry, whose MetadataPlatform is null, uses rendering mode just as "ios"
		/// does.
		/// </summary>
		public bool UseRenderingMode { get { return MetadataPlatform == null || MetadataPlatform == "ios"; } }
		public GeneralJsonImageStreamWriter ImagesWriter;
		public bool NeedImagesDefault = true;
		/// <summary>
		/// Theme DSs applicable to this platform. If this list is null, then Model ThemeDS is valid.
		/// </summary>
		private List<EntityKey> m_ValidThemeDSKeys;

		/// <summary>
		/// With format "x{0}.json", the generic entry gives "x.json" and the "android" entry gives
		/// "x.images.android.json".
		/// </summary>
		public string GetFileName(string fileNameFormat)
		{
			return string.Format(fileNameFormat, MetadataPlatform == null ? "" : ".images." + MetadataPlatform);
		}

		/// <summary>
		/// Obtains a list of PlatformData items. Every data item represents a platform file (*.images.android.*) that should be generated.
		/// In addition, this methods obtains the images valid for each platform data.
		/// </summary>
		public static List<PlatformData> GetList(KBModel model, IImageFilter filter)
		{
			// Collects the platform-override dictionaries of the objects being generated; these
			// can add extra theme data sources per platform.
			List<Dictionary<string, SmartDevicesPlatformOverrides.PlatformOverride>> dictionariesList = new List<Dictionary<string, SmartDevicesPlatformOverrides.PlatformOverride>>();
			// If the bag has no GxObjectList, no overrides are collected, and only the applicable
			// theme data sources are used.
			if (((IDictionary<string, object>)SharedMemory.InProcessBag.GetBag("SpecifyGenerateCommand")).ContainsKey("GxObjectList"))
			{
				var cmd = (IObjectListCommand)((IDictionary<string, object>)SharedMemory.InProcessBag.GetBag("SpecifyGenerateCommand"))["GxObjectList"];
				// With no main objects, the model's StartupObject is used instead, but only if it
				// is a multi-source SD object.
				if (cmd.MainObjects.Count == 0)
				{
					KBObjectReference reference = model.GetPropertyValue<KBObjectReference>("StartupObject");
					if (reference != null)
					{
						if (reference.GetKBObject(model) is IMultiSourceObject && KBObjectHelper.IsSDObject(reference.EntityKey))
						{
							SmartDevicesPlatformOverrides overrides = reference.GetKBObject(model).GetPropertyValue<SmartDevicesPlatformOverrides>("idPlatformOverrides");
							if (overrides != null)
							{
								dictionariesList.Add(overrides.Overrides);
							}
						}
					}
				}
				else
				{
					foreach (EntityKey key in cmd.MainObjects)
					{
						if (KBObjectHelper.IsSDObject(key))
						{
							SmartDevicesPlatformOverrides overrides = KBObject.Get(model, key).GetPropertyValue<SmartDevicesPlatformOverrides>("idPlatformOverrides");
							if (overrides != null)
							{
								dictionariesList.Add(overrides.Overrides);
							}
						}
					}
				}
			}

			List<PlatformData> dataList = new List<PlatformData>();
			//Add generic platform data
			dataList.Add(new PlatformData { ImageFilter = filter });

			//Add existing metadata platforms
			IEnumerable<string> targets = SDHelper.GetTargets();
			foreach (string target in targets)
			{
				string platform = SDHelper.GetMetadataPlatformForTarget(target);
				string os = SDHelper.GetOSFromTarget(target);
				PlatformData data = new PlatformData { MetadataPlatform = platform, ImageFilter = filter };
				dataList.Add(data);
				// A non-null list means only the keys collected below are valid; it stays empty if
				// the target has no applicable theme data sources.
				data.m_ValidThemeDSKeys = new List<EntityKey>();
				foreach (KeyValuePair<string, KBObject> themeDS in SDHelper.GetApplicableThemeDSs(model, null, os, null, null))
				{
					// An override whose key matches the applicable theme data source's key adds
					// its own ThemeDS key; keys already present are skipped.
					foreach (Dictionary<string, SmartDevicesPlatformOverrides.PlatformOverride> idPlatformOverride in dictionariesList)
					{
						SmartDevicesPlatformOverrides.PlatformOverride idOverride; 
						if(idPlatformOverride.TryGetValue(themeDS.Key, out idOverride) && idOverride.ThemeDS != null && !data.m_ValidThemeDSKeys.Contains(idOverride.ThemeDS.Key))
						{
							data.m_ValidThemeDSKeys.Add(idOverride.ThemeDS.Key);
						}
					}
					// The applicable theme data source itself is always valid for this platform.
					if (!data.m_ValidThemeDSKeys.Contains(themeDS.Value.Key))
					{
						data.m_ValidThemeDSKeys.Add(themeDS.Value.Key);
					}
				}

				data.NeedImagesDefault = SDHelper.HasPlatformWithoutTheme(model, null, os);
			}
			return dataList;
		}

		public bool IsValidThemeDS(KBObject themeDS)
		{
			if (m_ValidThemeDSKeys == null)
			{
				//Model ThemeDS
				return true;
			}

			return m_ValidThemeDSKeys.Contains(themeDS.Key);
		}
	}


}
