/*
 * Builds the iOS and Android settings that MainData exposes to its generators, from the stored
 * device property, the extension library and user control services, and the dashboard metadata
 * file. Most device-dependent members re-read AppleDevices on every call and switch on its value.
 * Four members cache their first result in fields: n9KCcwRGCb, KbHCIIVtYP, MkuCl8TNVC and
 * EeZCGcqBt8. Reading iOSUIApplicationShortcutItems also fills the Info.plist translatable string
 * set. So that set holds the shortcut descriptions only after the shortcut property has been read
 * once.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using SolneTo.SmartDevices.Android;
using SolneTo.SmartDevices.CustomGenerators;
using SolneTo.SmartDevices.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Extensions;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.Dashboard;
using Jalnora.Generators.Metadata.WWSD;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Patterns.Dashboard.Resolvers;
using static Jalnora.Patterns.Dashboard.Resolvers.Properties;
using Jalnora.Specifier.Helper;
using ICSharpCode.SharpZipLib.Zip;
using Jayrock.Json;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security;
using System.Text;

namespace SolneTo.SmartDevices
{
	public partial class MainData : KBObjectData, IMainResult
	{
		/// <summary>
		/// Returns one of five looked-up strings chosen by AppleDevices. IphoneIpad has no arm of
		/// its own, so it falls to the default string along with any other value.
		/// </summary>
		public string IOSDevices
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return AppleDevices switch
				{
					PATTERN.Devices_Enum.Iphone => btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17238), 
					PATTERN.Devices_Enum.Ipad => btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23968), 
					PATTERN.Devices_Enum.AppleTv => btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23974), 
					PATTERN.Devices_Enum.AppleWatch => btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23980), 
					_ => btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23986), 
				};
			}
		}

		/// <summary>
		/// Only AppleTv and AppleWatch get their own strings. Iphone, Ipad, IphoneIpad and any
		/// other value share the default.
		/// </summary>
		public string IOS_SDKROOT
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return AppleDevices switch
				{
					PATTERN.Devices_Enum.AppleTv => btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24000), 
					PATTERN.Devices_Enum.AppleWatch => btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24022), 
					_ => btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24040), 
				};
			}
		}

		/// <summary>
		/// Reads the stored device property as text and converts it with Enumeration.GetEnum on
		/// every access, with nothing cached. The members below that switch on it therefore always
		/// follow the current property value.
		/// </summary>
		public PATTERN.Devices_Enum AppleDevices
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Enumeration.GetEnum<PATTERN.Devices_Enum>(this.GetPropertyValue<string>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12992)));
			}
		}

		/// <summary>
		/// True for Iphone, Ipad and IphoneIpad, the three values that
		/// iOSXcodeMainTargetDeploymentTarget also groups together.
		/// </summary>
		public bool AppleDevice_iOS
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				PATTERN.Devices_Enum devices_Enum = AppleDevices;
				if (devices_Enum == PATTERN.Devices_Enum.Iphone || devices_Enum == PATTERN.Devices_Enum.Ipad || devices_Enum == PATTERN.Devices_Enum.IphoneIpad)
				{
					return true;
				}
				return false;
			}
		}

		public bool AppleDevice_watchOS
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return AppleDevices == PATTERN.Devices_Enum.AppleWatch;
			}
		}

		public bool AppleDevice_tvOS
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return AppleDevices == PATTERN.Devices_Enum.AppleTv;
			}
		}

		/// <summary>
		/// Asks the user control helper which controls the object requires for the platform string
		/// also used by iOSExtensionLibrariesInUse. A control is kept only when the manager returns
		/// a definition with a non-null iOS_ClassName. Each kept control becomes a UCItem whose
		/// last two fields are empty strings.
		/// </summary>
		public object[] IOSUserControlsMapping
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				IEnumerable<string> source = UserControlsHelper.GetRequiredUserControls(fUQOrMC0Kx.Model, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5856), FullName);
				List<object> list = new List<object>();
				foreach (string item in source)
				{
					ControlDefinition definition = CalroRaServices.UserControlsManager.GetDefinition(item);
					if (definition != null && definition.iOS_ClassName != null)
					{
						list.Add(new UCItem(item, definition.iOS_ClassName, string.Empty, string.Empty));
					}
				}
				return list.ToArray();
			}
		}

		/// <summary>
		/// Rebuilds the whole mapping array on each call, including every definition lookup, just
		/// to test whether it is non-empty.
		/// </summary>
		public bool IOSHasUserControls
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return IOSUserControlsMapping.Count() > 0;
			}
		}

		/// <summary>
		/// True when at least one enabled iOS extension library declares a MainClassName. It gives
		/// false when the library list is empty.
		/// </summary>
		public bool iOSHasExtensionLibrariesInUse
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return iOSExtensionLibrariesInUse.Any(delegate(ExtensionLibrary l)
				{
					return l.MainClassName != null;
				});
			}
		}

		/// <summary>
		/// Lazy sequence of the non-null MainClassName values, in library order. It is evaluated
		/// again each time it is enumerated.
		/// </summary>
		public IEnumerable<string> iOSExtensionLibrariesInUseModuleClasses
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return iOSExtensionLibrariesInUse.Select((ExtensionLibrary l) => l.MainClassName).Where(delegate(string m)
				{
					return m != null;
				});
			}
		}

		/// <summary>
		/// Appends a looked-up suffix to each library's iOS_Import and passes the result through
		/// ApplyExtensionLibraryiOSTemplate. In C#, a null import concatenates as an empty string,
		/// so the null filter acts only on what the template returns. The surviving lines are
		/// joined with a looked-up separator, and an empty library list yields an empty string.
		/// </summary>
		public string iOSExtensionLibrariesMainBridgingHeaderImports
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				Func<string, string> applyTemplate = (string l) => ApplyExtensionLibraryiOSTemplate(l + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1020));
				return string.Join(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1180), from s in iOSExtensionLibrariesInUse.Select((ExtensionLibrary l) => l.iOS_Import).Select(applyTemplate)
					where s != null
					select s);
			}
		}

		/// <summary>
		/// Flattens every library's CustomURLSchemes through
		/// ApplyExtensionLibraryiOSInfoPlistTemplate and drops null results. Because the query is
		/// deferred, the templates run again on each enumeration.
		/// </summary>
		public IEnumerable<string> iOSExtensionLibrariesCustomURLSchemes
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				Func<IEnumerable<string>, IEnumerable<string>> applyTemplate = (IEnumerable<string> l) => l.Select(ApplyExtensionLibraryiOSInfoPlistTemplate);
				return from s in iOSExtensionLibrariesInUse.Select((ExtensionLibrary l) => l.CustomURLSchemes.AsEnumerable()).SelectMany(applyTemplate)
					where s != null
					select s;
			}
		}

		/// <summary>
		/// Built once and cached in n9KCcwRGCb. If the extension library manager is unavailable on
		/// the first read, an empty list is cached, and later reads do not query the manager again
		/// even if it becomes available.
		/// </summary>
		public IEnumerable<ExtensionLibrary> iOSExtensionLibrariesInUse
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (n9KCcwRGCb == null)
				{
					n9KCcwRGCb = new List<ExtensionLibrary>();
					if (CalroRaServices.IsExtensionLibraryManagerAvailable)
					{
						string iOSPlatform = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5856);
						// A library is kept only if it lists the iOS platform string and
						// ExtensionSelectorHelper reports it enabled for this object. Both tests
						// must pass.
						List<ExtensionLibrary> list = (from extension in CalroRaServices.ExtensionLibraryManager.GetLibraries()
							where extension.SupportedPlatforms.Contains(iOSPlatform) && ExtensionSelectorHelper.IsExtensionEnabled(extension.Name, this)
							select extension).ToList();
						n9KCcwRGCb.AddRange(list);
					}
				}
				return n9KCcwRGCb;
			}
		}

		/// <summary>
		/// Iphone, Ipad and IphoneIpad share one deployment string, while AppleTv and AppleWatch
		/// each get their own. Any other device value returns null rather than a default.
		/// </summary>
		public string iOSXcodeMainTargetDeploymentTarget
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return AppleDevices switch
				{
					PATTERN.Devices_Enum.Iphone => btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16258), 
					PATTERN.Devices_Enum.Ipad => btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16258), 
					PATTERN.Devices_Enum.IphoneIpad => btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16258), 
					PATTERN.Devices_Enum.AppleTv => btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16268), 
					PATTERN.Devices_Enum.AppleWatch => btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16280), 
					_ => null, 
				};
			}
		}

		/// <summary>
		/// Returns null when HasWatchOSApp is false, so callers must handle a missing watch
		/// extension target.
		/// </summary>
		public string iOSXcodeWatchExtensionTargetName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (!HasWatchOSApp)
				{
					return null;
				}
				return Name + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24060);
			}
		}

		/// <summary>
		/// Same guard as iOSXcodeWatchExtensionTargetName, with a different looked-up suffix on
		/// Name.
		/// </summary>
		public string iOSXcodeWatchAppTargetName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (!HasWatchOSApp)
				{
					return null;
				}
				return Name + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24102);
			}
		}

		/// <summary>
		/// Has no device guard: it always appends the suffix to iOSXcodeMainTargetName.
		/// </summary>
		public string iOSXcodeMainUITestsTargetName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return iOSXcodeMainTargetName + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24132);
			}
		}

		public string AppleMapsApi
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.GetPropertyValue<string>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24150));
			}
		}

		public string AppleMapsApiKey
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.GetPropertyValue<string>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24178));
			}
		}

		/// <summary>
		/// Created on first access, so AddiOSInfoPlistTranslatableString can add to it without a
		/// null check. Being a HashSet, it drops duplicate strings.
		/// </summary>
		internal HashSet<string> iOSInfoPlistTranslatableStrings
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (KbHCIIVtYP == null)
				{
					KbHCIIVtYP = new HashSet<string>();
				}
				return KbHCIIVtYP;
			}
		}

		/// <summary>
		/// Cached in MkuCl8TNVC after the first call. An empty string is cached when there is no
		/// shortcut reference or the dashboard has no items, so later calls return early and never
		/// reload the metadata file.
		/// </summary>
		public string iOSUIApplicationShortcutItems
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (MkuCl8TNVC != null)
				{
					return MkuCl8TNVC;
				}
				KBObjectReference applicationShortcutsObjectReference = ApplicationShortcutsObjectReference;
				if (applicationShortcutsObjectReference != null)
				{
					// Resolves the shortcut dashboard object, then loads its pattern metadata
					// file. The file path is the model's metadata location combined with a file
					// name built from the object type, its lowercased JSON-qualified name and a
					// looked-up string.
					KBObject kBObject = applicationShortcutsObjectReference.GetKBObject(base.Model);
					string text = KBObjectHelper.QualifiedNameForJson(kBObject).ToLower();
					string fileLocation = ApplicationMetadataGenerator.MetadataLocation(base.Model);
					string patterMetadataFileName = ModelHelper.GetPatterMetadataFileName(kBObject.Type, text, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(7728));
					List<ItemStruct> item = Jalnora.Generators.Tools.Metadata.Load<DashboardPattern>(Path.Combine(fileLocation, patterMetadataFileName)).Dashboard.Item;
					if (item.Count > 0)
					{
						// The bundle identifier is read once, before the loop, and reused for
						// every item's type value.
						string iOSBundleIdentifier = IOSBundleIdentifier;
						StringBuilder stringBuilder = new StringBuilder();
						stringBuilder.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24212));
						stringBuilder.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17132));
						foreach (ItemStruct item2 in item)
						{
							// Each item is written in a fixed order: an optional icon, then the
							// escaped description as the title, then the bundle identifier and the
							// escaped item name.
							stringBuilder.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21638));
							// The icon entry is written only for items that have one. A name that
							// maps to a predefined icon type wins over Image, and if neither is
							// present the item has no icon entry.
							string text2 = ApplicationShortcutItemIconTypeFromIconName(item2.Name);
							if (!string.IsNullOrEmpty(text2))
							{
								stringBuilder.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24292));
								stringBuilder.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24390), text2);
							}
							else if (!string.IsNullOrEmpty(item2.Image))
							{
								// The item's Image value starts with a prefix: the lowercased
								// ObjClass.Image name plus a looked-up suffix. Substring skips
								// that many characters and passes the rest to Image.Get as the
								// image name.
								string text3 = ObjClass.Image.ToString().ToLowerInvariant() + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1004);
								Image image = Image.Get(base.Model, item2.Image.Substring(text3.Length));
								stringBuilder.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24440));
								stringBuilder.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24390), SecurityElement.Escape(image.GetImageName()));
							}
							stringBuilder.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24538));
							string value = item2.Description;
							// SecurityElement.Escape replaces the XML special characters in the
							// description before it is written. The raw, unescaped text is what
							// goes into the translatable set.
							stringBuilder.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24390), SecurityElement.Escape(value));
							// This registration runs only while the value is being built. Because
							// of the cache, reading the property again adds nothing.
							AddiOSInfoPlistTranslatableString(value);
							stringBuilder.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24630));
							stringBuilder.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24720), iOSBundleIdentifier, SecurityElement.Escape(item2.Name));
							stringBuilder.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22466));
						}
						stringBuilder.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17200));
						MkuCl8TNVC = stringBuilder.ToString();
					}
				}
				if (MkuCl8TNVC == null)
				{
					MkuCl8TNVC = string.Empty;
				}
				return MkuCl8TNVC;
			}
		}

		/// <summary>
		/// Created on first access with this object and m_ModelData, then reused, so every caller
		/// shares one PodFileBuilder.
		/// </summary>
		internal PodFileBuilder iOSPodFileBuilder
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (EeZCGcqBt8 == null)
				{
					EeZCGcqBt8 = new PodFileBuilder(this, m_ModelData);
				}
				return EeZCGcqBt8;
			}
		}

		/// <summary>
		/// Never required unless AppleDevice_iOS is true. Otherwise it is required when any enabled
		/// library carries one of five listed attributes, or when integrated security is enabled
		/// and a certain property is not blank.
		/// </summary>
		public bool iOSIsGXTwitterFrameworkRequired
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (!AppleDevice_iOS)
				{
					return false;
				}
				if (iOSExtensionLibrariesInUse.Any(delegate(ExtensionLibrary l)
				{
					string[] source = new string[5]
					{
						btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27928),
						btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27946),
						btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27960),
						btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27986),
						btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28016)
					};
					// Attributes.Contains is passed as the predicate, so a single matching
					// attribute among the five is enough.
					return source.Any(l.Attributes.Contains);
				}) || (IsEnabledIntegratedSecurity && !string.IsNullOrWhiteSpace(this.GetPropertyValue<string>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23268)))))
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Unlike the member above, this one also applies to tvOS. The device check rejects only
		/// when both AppleDevice_iOS and AppleDevice_tvOS are false.
		/// </summary>
		public bool iOSIsGXFacebookFrameworkRequired
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (!AppleDevice_iOS && !AppleDevice_tvOS)
				{
					return false;
				}
				if (iOSExtensionLibrariesInUse.Any(delegate(ExtensionLibrary l)
				{
					string[] source = new string[2]
					{
						btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28048),
						btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28090)
					};
					return source.Any(l.Attributes.Contains);
				}) || (IsEnabledIntegratedSecurity && !string.IsNullOrWhiteSpace(this.GetPropertyValue<string>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21390)))))
				{
					return true;
				}
				return false;
			}
		}

		public bool iOSIsUsingSDMaps
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return IsUsingSDMapsForPlatform(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5856));
			}
		}

		/// <summary>
		/// Checks the SD maps usage first, then compares AppleMapsApi with the provider string
		/// through iOSIsUsingMapsProvider. It returns false without reading AppleMapsApi when SD
		/// maps are not in use.
		/// </summary>
		public bool iOSIsGXAppleMapsSDMapsFrameworkRequired
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (iOSIsUsingSDMaps)
				{
					return iOSIsUsingMapsProvider(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27496));
				}
				return false;
			}
		}

		/// <summary>
		/// Same shape as iOSIsGXAppleMapsSDMapsFrameworkRequired, with a different provider string.
		/// </summary>
		public bool iOSIsGXGoogleMapsSDMapsFrameworkRequired
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (iOSIsUsingSDMaps)
				{
					return iOSIsUsingMapsProvider(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27520));
				}
				return false;
			}
		}

		/// <summary>
		/// Joins three parts in order: the model's BeldeLia MobileTargetFullPath, a fixed looked-up
		/// folder, then QualifiedPath.
		/// </summary>
		public string AndroidProjectPath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				string qualifiedPath = QualifiedPath;
				return Path.Combine(Path.Combine(base.Model.GetAs<BeldeLia>().MobileTargetFullPath, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3250)), qualifiedPath);
			}
		}

		/// <summary>
		/// Rewrites AndroidPackageName by replacing one looked-up string with another, then places
		/// the result under Gradle.SOURCES_DIR.
		/// </summary>
		public string AndroidSourcesDir
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Path.Combine(Gradle.SOURCES_DIR, AndroidPackageName.Replace(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(290), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9598)));
			}
		}

		/// <summary>
		/// Same package-name rewrite as AndroidSourcesDir, but rooted at
		/// Gradle.UI_TESTS_SOURCES_DIR.
		/// </summary>
		public string AndroidUiTestsSourcesDir
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Path.Combine(Gradle.UI_TESTS_SOURCES_DIR, AndroidPackageName.Replace(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(290), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9598)));
			}
		}

		/// <summary>
		/// Strings that are null, empty or whitespace only are ignored, so the set never holds
		/// blanks.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void AddiOSInfoPlistTranslatableString(string translatableString)
		{
			if (!string.IsNullOrWhiteSpace(translatableString))
			{
				iOSInfoPlistTranslatableStrings.Add(translatableString);
			}
		}

		/// <summary>
		/// Returns null when the name is empty, lacks the expected prefix (checked
		/// case-insensitively) or has no underscore. A null result makes the shortcut builder fall
		/// back to the item's Image.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string ApplicationShortcutItemIconTypeFromIconName(string name)
		{
			if (string.IsNullOrEmpty(name) || !name.StartsWith(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24778), StringComparison.InvariantCultureIgnoreCase))
			{
				return null;
			}
			int num = name.IndexOf('_');
			if (num < 0)
			{
				return null;
			}
			// Takes the characters from index 2 up to the first underscore and lowercases them.
			// For example, if the first underscore is at index 6, indices 2 through 5 form the
			// key. Each key is compared against the looked-up names in order, and the first match
			// returns its paired icon type.
			string text = name.Substring(2, num - 2).ToLowerInvariant();
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24786))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24804);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24880))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24892);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24962))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24976);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25048))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25058);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25126))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25146);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25224))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25240);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25314))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25328);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25400))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25420);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25498))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25516);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25592))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25604);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25674))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25702);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25788))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25808);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25886))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25898);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25968))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25982);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26054))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26078);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26160))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26188);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26274))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26286);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26356))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26374);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26450))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26462);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26532))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26544);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26614))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26642);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26728))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26756);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26842))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26854);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26924))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26954);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27042))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27056);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27128))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27148);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27226))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27244);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27320))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27334);
			}
			if (text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27406))
			{
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27422);
			}
			// A key that matches none of the entries returns null, just like a malformed name.
			return null;
		}

		/// <summary>
		/// Compares AppleMapsApi and mapsProvider after lowercasing both with the current culture,
		/// so only letter case may differ between them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool iOSIsUsingMapsProvider(string mapsProvider)
		{
			return AppleMapsApi.ToLower().Equals(mapsProvider.ToLower());
		}
	}
}
