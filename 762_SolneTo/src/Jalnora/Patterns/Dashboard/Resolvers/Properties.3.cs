/*
 * Static accessors that read and write typed settings stored under string keys in an IPropertyBag
 * passed in by the caller; the class holds no state of its own, so all values live in that bag.
 * Most settings have three members: a display-name getter that returns a constant string, a Get
 * method that calls GetPropertyValue<T> with a literal key, and a Set method that calls
 * SetPropertyValue with the same literal key. Three setters (CheckForNewData, CompilationMode and
 * DefaultLayoutOrientation) first pass the value to Properties.CheckAllowedValue together with a
 * nested _Values type, and only then write it. In every Get/Set pair shown, the getter and setter
 * use the identical key string, so a value one writes is the entry the other reads.
 */
namespace Jalnora.Patterns.Dashboard.Resolvers
{
	public static partial class Properties
	{
		public static partial class PATTERN
		{
			/// <summary>
			///  Get the Iphone Retina Launch Image to use. Returns a LocalizableImageReference
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIphoneRetinaLaunchImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Asks the bag for the entry under key "IphoneRetinaLaunchImage", typed as
				// LocalizableImageReference. The lookup and any handling of a missing entry happen
				// inside GetPropertyValue, not in this method.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("IphoneRetinaLaunchImage");
			}

			/// <summary>
			///  Set the Iphone Retina Launch Image to use. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetIphoneRetinaLaunchImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				// Writes to the same literal key that the getter reads. If the two strings ever
				// drift apart, the setter and getter would address different entries. The value,
				// null included, goes to the bag without any check here.
				properties.SetPropertyValue("IphoneRetinaLaunchImage", value);
			}

			/// <summary>
			///  @Dashboard_PATTERN_IPHONE5RETINALAUNCHIMAGE_DESC
			/// </summary>
			public static string Iphone5RetinaLaunchImage_DisplayName
			{
				// NoInlining stops the JIT from inlining this accessor. The returned string is a
				// display label only and is not the bag key; the key for this setting is
				// "Iphone5RetinaLaunchImage", used by the methods below.
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@Dashboard_PATTERN_IPHONE5RETINALAUNCHIMAGE_DESC"; }
			}

			/// <summary>
			///  Get the Iphone5 Launch Image to use. Returns a LocalizableImageReference
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIphone5RetinaLaunchImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// The key "Iphone5RetinaLaunchImage" differs from "IphoneRetinaLaunchImage" above.
				// Both entries hold a LocalizableImageReference, but they are separate, so setting
				// one leaves the other unchanged.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("Iphone5RetinaLaunchImage");
			}

			/// <summary>
			///  Set the Iphone5 Launch Image to use. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetIphone5RetinaLaunchImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				// Stores under "Iphone5RetinaLaunchImage" with no validation. This is the only
				// write path in this class for that key.
				properties.SetPropertyValue("Iphone5RetinaLaunchImage", value);
			}

			/// <summary>
			///  @GXPattern_Common_10
			/// </summary>
			public static string AllowsArbitraryLoads_DisplayName
			{
				// The returned label is not the bag key "AllowsArbitraryLoads". Code that needs
				// the key must use the literal in the Get/Set methods, not this value.
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@GXPattern_Common_10"; }
			}

			/// <summary>
			///  Get AllowsArbitraryLoads. Returns a Boolean
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static bool GetAllowsArbitraryLoads(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// The result is a plain bool, so this method cannot report through its return
				// value whether the entry was ever set; that behaviour depends on the bag.
				return properties.GetPropertyValue<bool>("AllowsArbitraryLoads");
			}

			/// <summary>
			///  Set AllowsArbitraryLoads. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetAllowsArbitraryLoads(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				// Writes only "AllowsArbitraryLoads". Nothing here also sets the InMedia,
				// InWebContent or LocalNetworking entries, so the four flags are stored and
				// changed independently.
				properties.SetPropertyValue("AllowsArbitraryLoads", value);
			}

			/// <summary>
			///  @GXPattern_Common_11
			/// </summary>
			public static string AllowsArbitraryLoadsInMedia_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@GXPattern_Common_11"; }
			}

			/// <summary>
			///  Get Allows Arbitrary Loads In Media. Returns a Boolean
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static bool GetAllowsArbitraryLoadsInMedia(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Reads "AllowsArbitraryLoadsInMedia" as its own key. Its value is not derived
				// from or combined with the general AllowsArbitraryLoads flag in this code.
				return properties.GetPropertyValue<bool>("AllowsArbitraryLoadsInMedia");
			}

			/// <summary>
			///  Set Allows Arbitrary Loads In Media. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetAllowsArbitraryLoadsInMedia(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				// Setting this flag does not touch "AllowsArbitraryLoads" or
				// "AllowsArbitraryLoadsInWebContent".
				properties.SetPropertyValue("AllowsArbitraryLoadsInMedia", value);
			}

			/// <summary>
			///  @GXPattern_Common_12
			/// </summary>
			public static string AllowsArbitraryLoadsInWebContent_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@GXPattern_Common_12"; }
			}

			/// <summary>
			///  Get Allows Arbitrary Loads In Web Content. Returns a Boolean
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static bool GetAllowsArbitraryLoadsInWebContent(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// A separate bool entry keyed "AllowsArbitraryLoadsInWebContent", read with the
				// same GetPropertyValue<bool> pattern as the sibling flags.
				return properties.GetPropertyValue<bool>("AllowsArbitraryLoadsInWebContent");
			}

			/// <summary>
			///  Set Allows Arbitrary Loads In Web Content. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetAllowsArbitraryLoadsInWebContent(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				// Stores under the exact key the getter reads. Renaming either literal alone would
				// break the pairing.
				properties.SetPropertyValue("AllowsArbitraryLoadsInWebContent", value);
			}

			/// <summary>
			///  @GXPattern_Common_13
			/// </summary>
			public static string AllowsLocalNetworking_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@GXPattern_Common_13"; }
			}

			/// <summary>
			///  Get Allows Local Networking. Returns a Boolean
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static bool GetAllowsLocalNetworking(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Reads "AllowsLocalNetworking" as a bool. No default is applied here, so what an
				// unset entry yields is decided by the bag.
				return properties.GetPropertyValue<bool>("AllowsLocalNetworking");
			}

			/// <summary>
			///  Set Allows Local Networking. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetAllowsLocalNetworking(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue("AllowsLocalNetworking", value);
			}

			/// <summary>
			///  @GXPattern_Common_14
			/// </summary>
			public static string ExceptionDomains_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@GXPattern_Common_14"; }
			}

			/// <summary>
			///  Get the Exception domains configuration. Returns a ExceptionDomains
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static Jalnora.Elderen.Common.CustomTypes.ExceptionDomains GetExceptionDomains(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// The entry is requested as an ExceptionDomains object rather than a primitive.
				// Whatever instance the bag holds or builds is returned to the caller as-is.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ExceptionDomains>("ExceptionDomains");
			}

			/// <summary>
			///  Set the Exception domains configuration. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetExceptionDomains(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ExceptionDomains value)
			{
				// Passes the ExceptionDomains object to the bag unchanged. This method neither
				// checks for null nor inspects its contents.
				properties.SetPropertyValue("ExceptionDomains", value);
			}

			/// <summary>
			///  @Dashboard_PATTERN_LAPSE_DESC
			/// </summary>
			public static string Lapse_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@Dashboard_PATTERN_LAPSE_DESC"; }
			}

			/// <summary>
			///  Get Lapse. Returns a Int32
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static int GetLapse(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Reads "Lapse" as an int. The getter does not check its range.
				return properties.GetPropertyValue<int>("Lapse");
			}

			/// <summary>
			///  Set Lapse. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetLapse(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				// Stores any int, including zero or negative numbers. For example, SetLapse(bag,
				// -1) writes -1 under "Lapse" with no complaint from this code.
				properties.SetPropertyValue("Lapse", value);
			}

			/// <summary>
			///  @GXPattern_Common_15
			/// </summary>
			public static string CheckForNewData_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@GXPattern_Common_15"; }
			}

			/// <summary>
			///  Get Check for new data. Returns a String
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static string GetCheckForNewData(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Does not re-run CheckAllowedValue, so whatever string is stored under
				// "CheckForNewData" is returned unchanged, even if it was written through the bag
				// directly.
				return properties.GetPropertyValue<string>("CheckForNewData");
			}

			/// <summary>
			///  Set Check for new data. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetCheckForNewData(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checks the value against the nested CheckForNewData_Values type before anything
				// is written. If this call throws, the next line never runs and the bag keeps its
				// previous entry.
				Properties.CheckAllowedValue<string>(value, typeof(PATTERN.CheckForNewData_Values));
				// Reached only after the allowed-value check returns normally. This keeps the
				// check-then-write order that the other two validated setters also follow.
				properties.SetPropertyValue("CheckForNewData", value);
			}

			/// <summary>
			///  @GXPattern_Common_16
			/// </summary>
			public static string CheckForNewDataAfterMinutesElapsed_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@GXPattern_Common_16"; }
			}

			/// <summary>
			///  Get Check for new data after minutes elapsed. Returns a Int32
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static int GetCheckForNewDataAfterMinutesElapsed(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Reads the minutes count as an int. Nothing here relates it to the
				// "CheckForNewData" entry; the two are stored and read separately.
				return properties.GetPropertyValue<int>("CheckForNewDataAfterMinutesElapsed");
			}

			/// <summary>
			///  Set Check for new data after minutes elapsed. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetCheckForNewDataAfterMinutesElapsed(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				// No range check: SetCheckForNewDataAfterMinutesElapsed(bag, 0) stores 0, and a
				// negative number is stored as given.
				properties.SetPropertyValue("CheckForNewDataAfterMinutesElapsed", value);
			}

			/// <summary>
			///  @GXPattern_Common_17
			/// </summary>
			public static string EnableDataCaching_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@GXPattern_Common_17"; }
			}

			/// <summary>
			///  Get Enable Data Caching. Returns a Boolean
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static bool GetEnableDataCaching(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Reads "EnableDataCaching" as a bool, independently of the CheckForNewData
				// settings.
				return properties.GetPropertyValue<bool>("EnableDataCaching");
			}

			/// <summary>
			///  Set Enable Data Caching. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetEnableDataCaching(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue("EnableDataCaching", value);
			}

			/// <summary>
			///  @GXPattern_Common_Caption
			/// </summary>
			public static string Caption_DisplayName
			{
				// The label returned here is a constant and never consults the bag; only the
				// Get/Set methods below use the "Caption" key.
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@GXPattern_Common_Caption"; }
			}

			/// <summary>
			///  Get Caption. Returns a System.String
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static string GetCaption(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Unlike CheckForNewData, the Caption string is read without any allowed-value
				// list.
				return properties.GetPropertyValue<string>("Caption");
			}

			/// <summary>
			///  Set Caption. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetCaption(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Any string, including null, goes to the bag without validation. Only the three
				// setters that call CheckAllowedValue restrict their input.
				properties.SetPropertyValue("Caption", value);
			}

			/// <summary>
			///  @Dashboard_PATTERN_COMPILATIONMODE_DESC
			/// </summary>
			public static string CompilationMode_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@Dashboard_PATTERN_COMPILATIONMODE_DESC"; }
			}

			/// <summary>
			///  Get CompilationMode. Returns a System.String
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static string GetCompilationMode(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Returns the stored "CompilationMode" string without re-checking it against
				// CompilationMode_Values.
				return properties.GetPropertyValue<string>("CompilationMode");
			}

			/// <summary>
			///  Set CompilationMode. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetCompilationMode(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Rejection, if any, happens inside CheckAllowedValue using the
				// CompilationMode_Values type. Because the check comes first, a value it throws on
				// is never stored.
				Properties.CheckAllowedValue<string>(value, typeof(PATTERN.CompilationMode_Values));
				// The write runs only after the check above has returned.
				properties.SetPropertyValue("CompilationMode", value);
			}

			/// <summary>
			///  @GXPattern_Cordova_43
			/// </summary>
			public static string DataSelector_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@GXPattern_Cordova_43"; }
			}

			/// <summary>
			///  Get DataSelector. Returns a KBObjectReference
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetDataSelector(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Returns the stored KBObjectReference for "DataSelector".
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>("DataSelector");
			}

			/// <summary>
			///  Set DataSelector. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetDataSelector(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				// Stores the reference under "DataSelector". This does not update
				// "DataSelectorParameters"; nothing in this class keeps the two entries consistent
				// with each other.
				properties.SetPropertyValue("DataSelector", value);
			}

			/// <summary>
			///  @GXPattern_Common_65
			/// </summary>
			public static string DataSelectorParameters_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@GXPattern_Common_65"; }
			}

			/// <summary>
			///  Get the parameters of the data selector. Returns a ObjectParametersType
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static Jalnora.Elderen.Common.CustomTypes.ObjectParametersType GetDataSelectorParameters(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Parameters live under their own key, "DataSelectorParameters", and are read as
				// an ObjectParametersType, separately from the selector reference.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ObjectParametersType>("DataSelectorParameters");
			}

			/// <summary>
			///  Set the parameters of the data selector. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetDataSelectorParameters(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ObjectParametersType value)
			{
				// Replaces the whole parameters entry with the given object. There is no merge
				// with any previously stored parameters.
				properties.SetPropertyValue("DataSelectorParameters", value);
			}

			/// <summary>
			///  DeepLinkBaseURL
			/// </summary>
			public static string DeepLinkBaseURL_DisplayName
			{
				// This label happens to equal the bag key "DeepLinkBaseURL", unlike most labels
				// here that begin with "@". They are still separate literals, so changing one does
				// not change the other.
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "DeepLinkBaseURL"; }
			}

			/// <summary>
			///  Get DeepLinkBaseURL. Returns a String
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static string GetDeepLinkBaseURL(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// The type argument System.String is the same type as the string used by the other
				// getters, so this behaves exactly like them.
				return properties.GetPropertyValue<System.String>("DeepLinkBaseURL");
			}

			/// <summary>
			///  Set DeepLinkBaseURL. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetDeepLinkBaseURL(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The URL string is stored without any format check or normalisation.
				properties.SetPropertyValue("DeepLinkBaseURL", value);
			}

			/// <summary>
			///  DeepLinkName
			/// </summary>
			public static string DeepLinkName_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "DeepLinkName"; }
			}

			/// <summary>
			///  Get DeepLinkName. Returns a DeepLinkNameProperty
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static Jalnora.Elderen.Common.CustomTypes.DeepLinkNameProperty GetDeepLinkName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// The entry is read as a DeepLinkNameProperty object, not as a string, even though
				// DeepLinkBaseURL next to it is a string.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.DeepLinkNameProperty>("DeepLinkName");
			}

			/// <summary>
			///  Set DeepLinkName. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetDeepLinkName(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.DeepLinkNameProperty value)
			{
				// Stores the DeepLinkNameProperty instance as given, under the key that
				// GetDeepLinkName reads.
				properties.SetPropertyValue("DeepLinkName", value);
			}

			/// <summary>
			///  @GXPattern_Common_18
			/// </summary>
			public static string DefaultLayoutOrientation_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@GXPattern_Common_18"; }
			}

			/// <summary>
			///  Gets the Default Layout Orientation. Returns a String
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static string GetDefaultLayoutOrientation(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// As with the other validated settings, the getter does not re-run
				// CheckAllowedValue on the stored string.
				return properties.GetPropertyValue<string>("DefaultLayoutOrientation");
			}

			/// <summary>
			///  Sets the Default Layout Orientation. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetDefaultLayoutOrientation(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Validates against DefaultLayoutOrientation_Values before writing. A value it
				// throws on leaves the previous orientation in the bag.
				Properties.CheckAllowedValue<string>(value, typeof(PATTERN.DefaultLayoutOrientation_Values));
				// Runs only when the check above returns normally.
				properties.SetPropertyValue("DefaultLayoutOrientation", value);
			}

			/// <summary>
			///  @GXPattern_Common_19
			/// </summary>
			public static string EnableAnalytics_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@GXPattern_Common_19"; }
			}

			/// <summary>
			///  Get Enable Analytics. Returns a Boolean
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static bool GetEnableAnalytics(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Reads "EnableAnalytics". In this code it is not linked to
				// "AnalyticsDispatchPeriod" or "TrackerId", which are read under their own keys.
				return properties.GetPropertyValue<bool>("EnableAnalytics");
			}

			/// <summary>
			///  Set Enable Analytics. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetEnableAnalytics(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue("EnableAnalytics", value);
			}

			/// <summary>
			///  @GXPattern_Common_20
			/// </summary>
			public static string EnableIntegratedSecurity_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@GXPattern_Common_20"; }
			}

			/// <summary>
			///  Gets if the app adds integrated security. Returns a Boolean
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static bool GetEnableIntegratedSecurity(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// The bag key here is "ATSEnableIntegratedSecurity", which is not the same as the
				// method name. Any code that reads this entry by key must use that exact prefixed
				// string.
				return properties.GetPropertyValue<bool>("ATSEnableIntegratedSecurity");
			}

			/// <summary>
			///  Sets if the App adds Integrated Security. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetEnableIntegratedSecurity(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				// Writes to "ATSEnableIntegratedSecurity", the same key the getter reads, so the
				// pair stays consistent.
				properties.SetPropertyValue("ATSEnableIntegratedSecurity", value);
			}

			/// <summary>
			///  EnableLogging
			/// </summary>
			public static string EnableLogging_DisplayName
			{
				// Like the DeepLink labels, this label equals its bag key "EnableLogging" and has
				// no "@" prefix.
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "EnableLogging"; }
			}

			/// <summary>
			///  Enable Logging. Returns a Boolean
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static bool GetEnableLogging(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Reads "EnableLogging" as a bool, with the same GetPropertyValue<bool> pattern as
				// the other flags.
				return properties.GetPropertyValue<bool>("EnableLogging");
			}

			/// <summary>
			///  Enable Logging. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetEnableLogging(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue("EnableLogging", value);
			}

			/// <summary>
			///  @GXPattern_Common_30
			/// </summary>
			public static string EnableNotifications_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@GXPattern_Common_30"; }
			}

			/// <summary>
			///  Enable Notifications. Returns a Boolean
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static bool GetEnableNotifications(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Reads "EnableNotifications". No other flag in this class affects the value
				// returned.
				return properties.GetPropertyValue<bool>("EnableNotifications");
			}

			/// <summary>
			///  Set Enable Notifications. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetEnableNotifications(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue("EnableNotifications", value);
			}

			/// <summary>
			///  @GXPattern_Common_22
			/// </summary>
			public static string EnableTestMode_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@GXPattern_Common_22"; }
			}

			/// <summary>
			///  Gets whether the app compiled in Release is running in Test or Production mode. Returns a Boolean
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static bool GetEnableTestMode(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Reads the "EnableTestMode" bool. What true or false means at run time is up to
				// whatever consumes this value, not this class.
				return properties.GetPropertyValue<bool>("EnableTestMode");
			}

			/// <summary>
			///  Sets whether the app compiled in Release is running in Test or Production mode. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetEnableTestMode(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				// Stores the flag without any check against other settings in the bag.
				properties.SetPropertyValue("EnableTestMode", value);
			}

			/// <summary>
			///  GenerateObject
			/// </summary>
			public static string GenerateObject_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "GenerateObject"; }
			}

			/// <summary>
			///  Get Generate Object. Returns a Boolean
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static bool GetGenerateObject(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Reads "GenerateObject" as a bool. Its label below is a plain string that equals
				// the key.
				return properties.GetPropertyValue<bool>("GenerateObject");
			}

			/// <summary>
			///  Set Generate Object. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetGenerateObject(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				// Writes under "GenerateObject", the same key the getter reads.
				properties.SetPropertyValue("GenerateObject", value);
			}

			/// <summary>
			///  @GXPattern_Common_AnalyticsDispatchPeriod
			/// </summary>
			public static string AnalyticsDispatchPeriod_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@GXPattern_Common_AnalyticsDispatchPeriod"; }
			}

			/// <summary>
			///  Get AnalyticsDispatchPeriod. Returns a Int32
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static int GetAnalyticsDispatchPeriod(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Reads the dispatch period as an int. This code attaches no unit to it and
				// applies no range.
				return properties.GetPropertyValue<int>("AnalyticsDispatchPeriod");
			}

			/// <summary>
			///  Set AnalyticsDispatchPeriod. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetAnalyticsDispatchPeriod(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				// Stores any int unchanged; for example, 0 or a negative number is written as
				// given.
				properties.SetPropertyValue("AnalyticsDispatchPeriod", value);
			}

			/// <summary>
			///  @GXPattern_Common_TrackerId
			/// </summary>
			public static string TrackerId_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@GXPattern_Common_TrackerId"; }
			}

			/// <summary>
			///  Get the TrackerId property. Returns a String
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static string GetTrackerId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Returns the stored "TrackerId" string, with no format check.
				return properties.GetPropertyValue<string>("TrackerId");
			}

			/// <summary>
			///  Set the TrackerId property. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetTrackerId(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Stores the tracker string without validation. It is independent of the
				// "EnableAnalytics" entry.
				properties.SetPropertyValue("TrackerId", value);
			}

			/// <summary>
			///  @Common_Patterns_PhoneGap_ReceiverAppId_Description
			/// </summary>
			public static string GoogleCastReceiverApplicationId_DisplayName
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@Common_Patterns_PhoneGap_ReceiverAppId_Description"; }
			}

			/// <summary>
			///  Get GoogleCastReceiverApplicationId. Returns a String
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static string GetGoogleCastReceiverApplicationId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Reads the receiver application id as a plain string under
				// "GoogleCastReceiverApplicationId".
				return properties.GetPropertyValue<string>("GoogleCastReceiverApplicationId");
			}

			/// <summary>
			///  Set GoogleCastReceiverApplicationId. 
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void SetGoogleCastReceiverApplicationId(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Stores the id string as given, under the same key the getter reads.
				properties.SetPropertyValue("GoogleCastReceiverApplicationId", value);
			}

			/// <summary>
			///  @GXPattern_Cordova_53
			/// </summary>
			public static string AndroidMapsApi_DisplayName
			{
				// Returns a constant label; like the other display-name getters, it is marked
				// NoInlining and never reads the bag.
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return "@GXPattern_Cordova_53"; }
			}
		}
	}
}
