/*
 * Exposes a fixed set of named settings as static, typed accessors over an IPropertyBag that the
 * caller supplies. Each setting has a `*_DisplayName` getter that returns text from
 * `StringResources.Get` for an integer id. Most settings also have a Get/Set pair that reads or
 * writes the bag under a key, which `StringResources.Get` resolves again on every call. A getter
 * and its matching setter always pass the same key id, so a value written through Set on a bag is
 * the value the paired Get reads back from that bag. Five setters call `ValidateValue` against a
 * nested `*_Values` type before writing, and the rest write without any check. The class keeps no
 * state of its own; every setting value lives only in the bag passed in.
 */
using System.Runtime.CompilerServices;

using Jalnora.Common.Properties;

namespace Jalnora.Patterns.Dashboard.Resolvers
{
	public static partial class Properties
	{
		public static partial class PATTERN
		{
			/// <summary>
			/// Label for the microphone setting. It is read from id 73470, which is not the same id
			/// as the storage key 19144 that the accessors below use, so changing one id leaves the
			/// other untouched.
			/// </summary>
			public static string MicrophoneUsageDescription_DisplayName
			{
				// `NoInlining` keeps this getter a real call that the JIT will not fold into its
				// callers. Every getter and accessor method in this class carries the same
				// attribute, so keep it on any member added alongside them.
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					// Nothing is cached here: each read of the property calls
					// `StringResources.Get` again.
					return StringResources.Get(73470);
				}
			}

			/// <summary>
			/// Gets the microphone usage text from the bag passed in. The key comes from id 19144,
			/// the same id `SetMicrophoneUsageDescription` writes with, so a Set followed by a Get
			/// on one bag round-trips.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetMicrophoneUsageDescription(IPropertyBag properties)
			{
				// The key is not a constant in this class; it is whatever
				// `StringResources.Get(19144)` returns at call time.
				return properties.GetPropertyValue<string>(StringResources.Get(19144));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetMicrophoneUsageDescription(IPropertyBag properties, string value)
			{
				// The value goes to the bag unchanged, with no format or null check here; what
				// happens to null or empty text is decided by `SetPropertyValue`.
				properties.SetPropertyValue(StringResources.Get(19144), value);
			}

			public static string MotionUsageDescription_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(73530);
				}
			}

			/// <summary>
			/// Reads the motion usage text stored under key id 19258.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetMotionUsageDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StringResources.Get(19258));
			}
			/// <summary>
			/// Writes under key id 19258, the same id the getter above reads.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetMotionUsageDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(StringResources.Get(19258), value);
			}

			public static string NfcScanUsageDescription_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(73582);
				}
			}

			/// <summary>
			/// Reads the NFC scan text stored under key id 17526.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetNfcScanUsageDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StringResources.Get(17526));
			}
			/// <summary>
			/// Writes under key id 17526 with no check on the value.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetNfcScanUsageDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(StringResources.Get(17526), value);
			}

			public static string IosDeviceRegistrationMode_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(58292);
				}
			}

			/// <summary>
			/// The read is not validated: it returns whatever string is stored under key id 61162,
			/// including a value that was put there without going through the setter below.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetIosDeviceRegistrationMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StringResources.Get(61162));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetIosDeviceRegistrationMode(IPropertyBag properties, string value)
			{
				// Validation runs before the write, so the bag is changed only once
				// `ValidateValue` returns normally. The allowed set is taken from the nested
				// `IosDeviceRegistrationMode_Values` type.
				ValidateValue<string>(value, typeof (PATTERN.IosDeviceRegistrationMode_Values));
				// Same key id 61162 as the getter, so a value that passed validation is what the
				// next Get returns.
				properties.SetPropertyValue(StringResources.Get(61162), value);
			}

			public static string PhotoLibraryAdditionsUsageDescription_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(73638);
				}
			}

			/// <summary>
			/// The additions setting and the full photo library setting use different keys (19382
			/// and 19518), so each is stored and read on its own.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetPhotoLibraryAdditionsUsageDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StringResources.Get(19382));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetPhotoLibraryAdditionsUsageDescription(IPropertyBag properties, string value)
			{
				// Writes the additions text with no check on the value.
				properties.SetPropertyValue(StringResources.Get(19382), value);
			}

			public static string PhotoLibraryUsageDescription_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(73724);
				}
			}

			/// <summary>
			/// Reads the full library text under key id 19518.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetPhotoLibraryUsageDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StringResources.Get(19518));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetPhotoLibraryUsageDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(StringResources.Get(19518), value);
			}

			public static string RemindersUsageDescription_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(73790);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetRemindersUsageDescription(IPropertyBag properties)
			{
				// Reads the reminders text under key id 19642.
				return properties.GetPropertyValue<string>(StringResources.Get(19642));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetRemindersUsageDescription(IPropertyBag properties, string value)
			{
				// Writes under key id 19642, unvalidated.
				properties.SetPropertyValue(StringResources.Get(19642), value);
			}

			public static string IosSilentNotificationsAllowed_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(58390);
				}
			}

			/// <summary>
			/// A typed read as `bool` under key id 28694. What comes back when the bag holds no
			/// entry is up to `GetPropertyValue`.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool GetIosSilentNotificationsAllowed(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(StringResources.Get(28694));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetIosSilentNotificationsAllowed(IPropertyBag properties, bool value)
			{
				// Stores the flag under the same key id 28694.
				properties.SetPropertyValue(StringResources.Get(28694), value);
			}

			public static string SiriUsageDescription_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(73848);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetSiriUsageDescription(IPropertyBag properties)
			{
				// Reads the Siri usage text under key id 19750.
				return properties.GetPropertyValue<string>(StringResources.Get(19750));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetSiriUsageDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(StringResources.Get(19750), value);
			}

			public static string SpeechRecognitionUsageDescription_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(73896);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetSpeechRecognitionUsageDescription(IPropertyBag properties)
			{
				// Reads the speech recognition text under key id 19874.
				return properties.GetPropertyValue<string>(StringResources.Get(19874));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetSpeechRecognitionUsageDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(StringResources.Get(19874), value);
			}

			public static string IosUseSandBoxServer_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(58458);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool GetIosUseSandBoxServer(IPropertyBag properties)
			{
				// A `bool` read under key id 52946. It shares no key with the other iOS flags, so
				// each is independent.
				return properties.GetPropertyValue<bool>(StringResources.Get(52946));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetIosUseSandBoxServer(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(StringResources.Get(52946), value);
			}

			public static string AppStoreUrl_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(73972);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetAppStoreUrl(IPropertyBag properties)
			{
				// The URL is kept as a plain string; nothing here checks that it parses as a URI.
				return properties.GetPropertyValue<string>(StringResources.Get(3962));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetAppStoreUrl(IPropertyBag properties, string value)
			{
				// Writes the URL under key id 3962 unchanged.
				properties.SetPropertyValue(StringResources.Get(3962), value);
			}

			public static string WatchMain_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(74002);
				}
			}

			/// <summary>
			/// Returns a `KBObjectReference` rather than a name, so callers get the object
			/// reference stored in the bag under key id 7468.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetWatchMain(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(StringResources.Get(7468));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetWatchMain(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				// Stores the reference as given under key id 7468.
				properties.SetPropertyValue(StringResources.Get(7468), value);
			}

			public static string MainProgram_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(58506);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool GetMainProgram(IPropertyBag properties)
			{
				// A `bool` flag read under key id 27850.
				return properties.GetPropertyValue<bool>(StringResources.Get(27850));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetMainProgram(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(StringResources.Get(27850), value);
			}

			public static string IsPrompt_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(58534);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool GetIsPrompt(IPropertyBag properties)
			{
				// A `bool` read whose key is resolved from id 58534 on each call.
				return properties.GetPropertyValue<bool>(StringResources.Get(58534));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetIsPrompt(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(StringResources.Get(58534), value);
			}

			public static string IsUserPrompt_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(58554);
				}
			}

			/// <summary>
			/// This flag is read under key id 61426, separate from the `IsPrompt` key, so setting
			/// one never changes the other.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool GetIsUserPrompt(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(StringResources.Get(61426));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetIsUserPrompt(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(StringResources.Get(61426), value);
			}

			public static string KeyPassword_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(74026);
				}
			}

			/// <summary>
			/// The key password is stored as a plain string under key id 55456.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetKeyPassword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StringResources.Get(55456));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetKeyPassword(IPropertyBag properties, string value)
			{
				// Writes the key password as given, without transformation.
				properties.SetPropertyValue(StringResources.Get(55456), value);
			}

			public static string KeyStoreFile_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(74054);
				}
			}

			/// <summary>
			/// Returns the stored value typed as `FileType`, under key id 46912.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static Jalnora.Elderen.Common.CustomTypes.FileType GetKeyStoreFile(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.FileType>(StringResources.Get(46912));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetKeyStoreFile(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.FileType value)
			{
				properties.SetPropertyValue(StringResources.Get(46912), value);
			}

			public static string StorePassword_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(74086);
				}
			}

			/// <summary>
			/// The store password uses key id 46942, distinct from the key password's 55456, so the
			/// two are kept separately.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetStorePassword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StringResources.Get(46942));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetStorePassword(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(StringResources.Get(46942), value);
			}

			public static string LogMaximumSizeInKbytes_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(74118);
				}
			}

			/// <summary>
			/// An `int` read under key id 29154.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static int GetLogMaximumSizeInKbytes(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(StringResources.Get(29154));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetLogMaximumSizeInKbytes(IPropertyBag properties, int value)
			{
				// There is no range check: zero or a negative size is written as given, so any
				// limit must be enforced by the code reading it.
				properties.SetPropertyValue(StringResources.Get(29154), value);
			}

			public static string DefaultLogLevel_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(58586);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetDefaultLogLevel(IPropertyBag properties)
			{
				// An unvalidated read under key id 29186; only the setter checks the value.
				return properties.GetPropertyValue<string>(StringResources.Get(29186));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetDefaultLogLevel(IPropertyBag properties, string value)
			{
				// The value is checked against `DefaultLogLevel_Values` before it is written, so
				// the bag is only touched after the check returns.
				ValidateValue<string>(value, typeof (PATTERN.DefaultLogLevel_Values));
				properties.SetPropertyValue(StringResources.Get(29186), value);
			}

			public static string HttpConnectionsLogLevel_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(58678);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetHttpConnectionsLogLevel(IPropertyBag properties)
			{
				// Reads the HTTP connections log level under key id 29262.
				return properties.GetPropertyValue<string>(StringResources.Get(29262));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetHttpConnectionsLogLevel(IPropertyBag properties, string value)
			{
				// Checked against its own `HttpConnectionsLogLevel_Values` type, not a type shared
				// with the other log-level settings.
				ValidateValue<string>(value, typeof (PATTERN.HttpConnectionsLogLevel_Values));
				properties.SetPropertyValue(StringResources.Get(29262), value);
			}

			public static string OfflineDataBaseAccessLogLevel_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(58734);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetOfflineDataBaseAccessLogLevel(IPropertyBag properties)
			{
				// Reads the offline database access log level under key id 29312.
				return properties.GetPropertyValue<string>(StringResources.Get(29312));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetOfflineDataBaseAccessLogLevel(IPropertyBag properties, string value)
			{
				// Validated against `OfflineDataBaseAccessLogLevel_Values` before the write.
				ValidateValue<string>(value, typeof (PATTERN.OfflineDataBaseAccessLogLevel_Values));
				properties.SetPropertyValue(StringResources.Get(29312), value);
			}

			public static string OfflineSynchronizationLogLevel_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(58806);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetOfflineSynchronizationLogLevel(IPropertyBag properties)
			{
				// Reads under key id 29220. Each of the four log-level settings has its own key
				// (29186, 29262, 29312, 29220), so they can differ.
				return properties.GetPropertyValue<string>(StringResources.Get(29220));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetOfflineSynchronizationLogLevel(IPropertyBag properties, string value)
			{
				// Validated against `OfflineSynchronizationLogLevel_Values` before the write.
				ValidateValue<string>(value, typeof (PATTERN.OfflineSynchronizationLogLevel_Values));
				properties.SetPropertyValue(StringResources.Get(29220), value);
			}

			public static string RegistrationHandler_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(74174);
				}
			}

			/// <summary>
			/// Returns the registration handler as a `KBObjectReference` stored under key id 28526.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetRegistrationHandler(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(StringResources.Get(28526));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetRegistrationHandler(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(StringResources.Get(28526), value);
			}

			public static string AssociatedTable_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(74218);
				}
			}

			/// <summary>
			/// Returns the associated table reference stored under key id 74254.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetAssociatedTable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(StringResources.Get(74254));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetAssociatedTable(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				// Writes the table reference under key id 74254, the same id the getter reads.
				properties.SetPropertyValue(StringResources.Get(74254), value);
			}

			public static string ShareSessionToWebview_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(58876);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool GetShareSessionToWebview(IPropertyBag properties)
			{
				// A `bool` read under key id 29582.
				return properties.GetPropertyValue<bool>(StringResources.Get(29582));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetShareSessionToWebview(IPropertyBag properties, bool value)
			{
				// Stores the flag under key id 29582, unvalidated.
				properties.SetPropertyValue(StringResources.Get(29582), value);
			}

			/// <summary>
			/// Label for the ads setting. Unlike the settings above, this class defines only a
			/// display name for it, read from id 58928.
			/// </summary>
			public static string ShowAds_DisplayName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Get(58928);
				}
			}
		}
	}
}
