/*
 * Provides localized message text. Each property reads one template by key from a lazily created
 * CachingResourceManager bound to this assembly's Messages resources, and each Format method fills
 * such a template using string.Format. The shared Culture field is passed to every lookup, so
 * setting Culture once changes the language of all later reads. Format methods come in pairs: one
 * formats the arguments with Culture, and the other formats them with a caller-supplied provider
 * while still reading the template in Culture. Apart from the manager and the culture, no state is
 * kept between calls.
 */
using Jalnora.Common.Localization;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace Jalnora.Layers.Framework.Resources
{
	public static class Messages
	{
		/// <summary>
		/// Stored as the caching subtype and handed out as its ResourceManager base; it stays null
		/// until ResourceManager is first read.
		/// </summary>
		private static CachingResourceManager resourceMan;

		/// <summary>
		/// Null unless Culture is assigned; it is passed unchanged to every template lookup and to
		/// the default Format overloads.
		/// </summary>
		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				// First access creates the manager for the embedded Messages resource set, and
				// every later access returns that same instance.
				if (object.ReferenceEquals(resourceMan, null))
				{
					resourceMan = new CachingResourceManager("Jalnora.Layers.Framework.Resources.Messages", typeof(Messages).Assembly);
				}
				return resourceMan;
			}
		}

		/// <summary>
		/// Assigning this affects every template read afterwards, including the reads made inside
		/// the provider overloads of the Format methods.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		public static string FileNotFoundWhileLoadingPackage
		{
			get
			{
				// The string key is the resource entry name, so renaming the property alone does
				// not change which entry is read.
				return ResourceManager.GetString("FileNotFoundWhileLoadingPackage", resourceCulture);
			}
		}

		public static string PackagesDirectoryIsInvalid
		{
			get
			{
				return ResourceManager.GetString("PackagesDirectoryIsInvalid", resourceCulture);
			}
		}

		public static string ServiceManagerEnabledCannotAdd
		{
			get
			{
				return ResourceManager.GetString("ServiceManagerEnabledCannotAdd", resourceCulture);
			}
		}

		/// <summary>
		/// No Format method in this class uses this template, so callers receive the text as
		/// stored.
		/// </summary>
		public static string ServiceManagerEnabledCannotEnable
		{
			get
			{
				return ResourceManager.GetString("ServiceManagerEnabledCannotEnable", resourceCulture);
			}
		}

		public static string AboutInitialize
		{
			get
			{
				return ResourceManager.GetString("AboutInitialize", resourceCulture);
			}
		}

		public static string InitializePackage
		{
			get
			{
				return ResourceManager.GetString("InitializePackage", resourceCulture);
			}
		}

		public static string LoadingCategoriesFor
		{
			get
			{
				return ResourceManager.GetString("LoadingCategoriesFor", resourceCulture);
			}
		}

		public static string LoadingObjectsDefinitionsFor
		{
			get
			{
				return ResourceManager.GetString("LoadingObjectsDefinitionsFor", resourceCulture);
			}
		}

		public static string LoadingPartsDefinitionsFor
		{
			get
			{
				return ResourceManager.GetString("LoadingPartsDefinitionsFor", resourceCulture);
			}
		}

		public static string LoadingModelPartsDefinitionsFor
		{
			get
			{
				return ResourceManager.GetString("LoadingModelPartsDefinitionsFor", resourceCulture);
			}
		}

		public static string LoadingEntitiesDefinitionsFor
		{
			get
			{
				return ResourceManager.GetString("LoadingEntitiesDefinitionsFor", resourceCulture);
			}
		}

		public static string LoadingDocumentManagerServicesFor
		{
			get
			{
				return ResourceManager.GetString("LoadingDocumentManagerServicesFor", resourceCulture);
			}
		}

		/// <summary>
		/// This is a separate entry from PackageCannotBeInitializedEx; both are filled with two
		/// arguments by their Format methods.
		/// </summary>
		public static string PackageCannotBeInitialized
		{
			get
			{
				return ResourceManager.GetString("PackageCannotBeInitialized", resourceCulture);
			}
		}

		public static string PackageCannotBeInitializedEx
		{
			get
			{
				return ResourceManager.GetString("PackageCannotBeInitializedEx", resourceCulture);
			}
		}

		public static string CannotLoadPackageIn
		{
			get
			{
				return ResourceManager.GetString("CannotLoadPackageIn", resourceCulture);
			}
		}

		public static string ServiceAlreadyAddedByPackage
		{
			get
			{
				return ResourceManager.GetString("ServiceAlreadyAddedByPackage", resourceCulture);
			}
		}

		public static string ServiceMustBeUniqueWithinPackage
		{
			get
			{
				return ResourceManager.GetString("ServiceMustBeUniqueWithinPackage", resourceCulture);
			}
		}

		public static string UserControlsDirectoryIsInvalid
		{
			get
			{
				return ResourceManager.GetString("UserControlsDirectoryIsInvalid", resourceCulture);
			}
		}

		public static string LoadingExtensionManagersFor
		{
			get
			{
				return ResourceManager.GetString("LoadingExtensionManagersFor", resourceCulture);
			}
		}

		public static string LoadingObjectStateDependantOutputFor
		{
			get
			{
				return ResourceManager.GetString("LoadingObjectStateDependantOutputFor", resourceCulture);
			}
		}

		public static string LoadingOperationDefinitionsFor
		{
			get
			{
				return ResourceManager.GetString("LoadingOperationDefinitionsFor", resourceCulture);
			}
		}

		/// <summary>
		/// Filled with three arguments by FormatOutputTypeAlreadyReservedByPackage.
		/// </summary>
		public static string OutputTypeAlreadyReservedByPackage
		{
			get
			{
				return ResourceManager.GetString("OutputTypeAlreadyReservedByPackage", resourceCulture);
			}
		}

		public static string PackageNotFound
		{
			get
			{
				return ResourceManager.GetString("PackageNotFound", resourceCulture);
			}
		}

		/// <summary>
		/// Filled with four arguments, the most that any template in this class receives.
		/// </summary>
		public static string OutputTypeRangeAlreadyReservedByPackage
		{
			get
			{
				return ResourceManager.GetString("OutputTypeRangeAlreadyReservedByPackage", resourceCulture);
			}
		}

		/// <summary>
		/// Example: FormatFileNotFoundWhileLoadingPackage("a", "b") reads the template in Culture
		/// and puts "a" at {0} and "b" at {1}. A template containing {2} would throw
		/// FormatException, because only two arguments are given.
		/// </summary>
		public static string FormatFileNotFoundWhileLoadingPackage(object arg0, object arg1)
		{
			// When Culture is null, string.Format formats the arguments with the current culture.
			return string.Format(Culture, FileNotFoundWhileLoadingPackage, arg0, arg1);
		}

		/// <summary>
		/// The provider only governs how arguments such as numbers and dates are rendered, because
		/// the template text still comes from the Culture lookup. The result is text in the lookup
		/// culture with values in the provider's format.
		/// </summary>
		public static string FormatFileNotFoundWhileLoadingPackage(IFormatProvider provider, object arg0, object arg1)
		{
			// If the template lookup returns null, string.Format throws ArgumentNullException
			// instead of returning text.
			return string.Format(provider, FileNotFoundWhileLoadingPackage, arg0, arg1);
		}

		/// <summary>
		/// Only one argument is supplied, so the template may only reference {0}; any higher index
		/// throws FormatException.
		/// </summary>
		public static string FormatPackagesDirectoryIsInvalid(object arg0)
		{
			return string.Format(Culture, PackagesDirectoryIsInvalid, arg0);
		}

		public static string FormatPackagesDirectoryIsInvalid(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, PackagesDirectoryIsInvalid, arg0);
		}

		/// <summary>
		/// string.Format renders a null arg0 as an empty string rather than throwing.
		/// </summary>
		public static string FormatServiceManagerEnabledCannotAdd(object arg0)
		{
			return string.Format(Culture, ServiceManagerEnabledCannotAdd, arg0);
		}

		public static string FormatServiceManagerEnabledCannotAdd(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ServiceManagerEnabledCannotAdd, arg0);
		}

		/// <summary>
		/// Example: with a plain {0}, FormatAboutInitialize(1234.5) inserts "1234,5" when Culture
		/// is fr-FR and "1234.5" when it is en-US.
		/// </summary>
		public static string FormatAboutInitialize(object arg0)
		{
			return string.Format(Culture, AboutInitialize, arg0);
		}

		public static string FormatAboutInitialize(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, AboutInitialize, arg0);
		}

		/// <summary>
		/// arg0 is inserted through its own ToString or IFormattable formatting, with no other
		/// processing.
		/// </summary>
		public static string FormatInitializePackage(object arg0)
		{
			return string.Format(Culture, InitializePackage, arg0);
		}

		public static string FormatInitializePackage(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, InitializePackage, arg0);
		}

		/// <summary>
		/// Each Loading...For pair below takes one argument and differs from the others only in the
		/// template it reads.
		/// </summary>
		public static string FormatLoadingCategoriesFor(object arg0)
		{
			return string.Format(Culture, LoadingCategoriesFor, arg0);
		}

		public static string FormatLoadingCategoriesFor(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, LoadingCategoriesFor, arg0);
		}

		public static string FormatLoadingObjectsDefinitionsFor(object arg0)
		{
			return string.Format(Culture, LoadingObjectsDefinitionsFor, arg0);
		}

		public static string FormatLoadingObjectsDefinitionsFor(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, LoadingObjectsDefinitionsFor, arg0);
		}

		public static string FormatLoadingPartsDefinitionsFor(object arg0)
		{
			return string.Format(Culture, LoadingPartsDefinitionsFor, arg0);
		}

		public static string FormatLoadingPartsDefinitionsFor(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, LoadingPartsDefinitionsFor, arg0);
		}

		public static string FormatLoadingModelPartsDefinitionsFor(object arg0)
		{
			return string.Format(Culture, LoadingModelPartsDefinitionsFor, arg0);
		}

		public static string FormatLoadingModelPartsDefinitionsFor(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, LoadingModelPartsDefinitionsFor, arg0);
		}

		public static string FormatLoadingEntitiesDefinitionsFor(object arg0)
		{
			return string.Format(Culture, LoadingEntitiesDefinitionsFor, arg0);
		}

		public static string FormatLoadingEntitiesDefinitionsFor(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, LoadingEntitiesDefinitionsFor, arg0);
		}

		public static string FormatLoadingDocumentManagerServicesFor(object arg0)
		{
			return string.Format(Culture, LoadingDocumentManagerServicesFor, arg0);
		}

		public static string FormatLoadingDocumentManagerServicesFor(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, LoadingDocumentManagerServicesFor, arg0);
		}

		/// <summary>
		/// arg0 fills {0} and arg1 fills {1}. string.Format maps arguments by position only, so
		/// their order must match the template's placeholders.
		/// </summary>
		public static string FormatPackageCannotBeInitialized(object arg0, object arg1)
		{
			return string.Format(Culture, PackageCannotBeInitialized, arg0, arg1);
		}

		public static string FormatPackageCannotBeInitialized(IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, PackageCannotBeInitialized, arg0, arg1);
		}

		/// <summary>
		/// Reads the Ex template, which is a different resource entry from the one used by
		/// FormatPackageCannotBeInitialized.
		/// </summary>
		public static string FormatPackageCannotBeInitializedEx(object arg0, object arg1)
		{
			return string.Format(Culture, PackageCannotBeInitializedEx, arg0, arg1);
		}

		public static string FormatPackageCannotBeInitializedEx(IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, PackageCannotBeInitializedEx, arg0, arg1);
		}

		/// <summary>
		/// Every call performs a fresh template lookup through ResourceManager, so a change to
		/// Culture between calls takes effect immediately.
		/// </summary>
		public static string FormatCannotLoadPackageIn(object arg0)
		{
			return string.Format(Culture, CannotLoadPackageIn, arg0);
		}

		public static string FormatCannotLoadPackageIn(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, CannotLoadPackageIn, arg0);
		}

		public static string FormatServiceAlreadyAddedByPackage(object arg0)
		{
			return string.Format(Culture, ServiceAlreadyAddedByPackage, arg0);
		}

		public static string FormatServiceAlreadyAddedByPackage(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ServiceAlreadyAddedByPackage, arg0);
		}

		public static string FormatServiceMustBeUniqueWithinPackage(object arg0)
		{
			return string.Format(Culture, ServiceMustBeUniqueWithinPackage, arg0);
		}

		public static string FormatServiceMustBeUniqueWithinPackage(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ServiceMustBeUniqueWithinPackage, arg0);
		}

		public static string FormatUserControlsDirectoryIsInvalid(object arg0)
		{
			return string.Format(Culture, UserControlsDirectoryIsInvalid, arg0);
		}

		public static string FormatUserControlsDirectoryIsInvalid(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, UserControlsDirectoryIsInvalid, arg0);
		}

		public static string FormatLoadingExtensionManagersFor(object arg0)
		{
			return string.Format(Culture, LoadingExtensionManagersFor, arg0);
		}

		public static string FormatLoadingExtensionManagersFor(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, LoadingExtensionManagersFor, arg0);
		}

		public static string FormatLoadingObjectStateDependantOutputFor(object arg0)
		{
			return string.Format(Culture, LoadingObjectStateDependantOutputFor, arg0);
		}

		public static string FormatLoadingObjectStateDependantOutputFor(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, LoadingObjectStateDependantOutputFor, arg0);
		}

		public static string FormatLoadingOperationDefinitionsFor(object arg0)
		{
			return string.Format(Culture, LoadingOperationDefinitionsFor, arg0);
		}

		public static string FormatLoadingOperationDefinitionsFor(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, LoadingOperationDefinitionsFor, arg0);
		}

		/// <summary>
		/// The three arguments map to {0}, {1} and {2}. For example, ("x", 5, 9) yields the
		/// template with x, 5 and 9 in those slots, formatted with Culture.
		/// </summary>
		public static string FormatOutputTypeAlreadyReservedByPackage(object arg0, object arg1, object arg2)
		{
			return string.Format(Culture, OutputTypeAlreadyReservedByPackage, arg0, arg1, arg2);
		}

		public static string FormatOutputTypeAlreadyReservedByPackage(IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return string.Format(provider, OutputTypeAlreadyReservedByPackage, arg0, arg1, arg2);
		}

		/// <summary>
		/// Formats with Culture; the provider overload below lets callers format arg0 under a
		/// different culture without changing the shared field.
		/// </summary>
		public static string FormatPackageNotFound(object arg0)
		{
			return string.Format(Culture, PackageNotFound, arg0);
		}

		public static string FormatPackageNotFound(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, PackageNotFound, arg0);
		}

		/// <summary>
		/// The four arguments map to {0} through {3}. string.Format allows a template that omits
		/// some of them and simply leaves those arguments unused.
		/// </summary>
		public static string FormatOutputTypeRangeAlreadyReservedByPackage(object arg0, object arg1, object arg2, object arg3)
		{
			return string.Format(Culture, OutputTypeRangeAlreadyReservedByPackage, arg0, arg1, arg2, arg3);
		}

		/// <summary>
		/// Example: with provider CultureInfo.InvariantCulture and arguments ("p", 1000, 1999,
		/// "q"), a plain {1} renders as 1000 whatever the Culture field holds.
		/// </summary>
		public static string FormatOutputTypeRangeAlreadyReservedByPackage(IFormatProvider provider, object arg0, object arg1, object arg2, object arg3)
		{
			return string.Format(provider, OutputTypeRangeAlreadyReservedByPackage, arg0, arg1, arg2, arg3);
		}
	}
}
