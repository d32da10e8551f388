/*
 * Gives typed get and set access to settings held in a caller-supplied IPropertyBag, for an image
 * theme-style class and for a Java-related group of settings. Each getter reads one string key
 * with the generic GetPropertyValue<T>, and each setter writes that key with SetPropertyValue.
 * Some string setters in JAVA first pass the value and a matching _Values type to
 * Properties.ValueInConstants. Enums marked with EnumerationValue, together with parallel _Values
 * constant classes, give both a typed form and a raw-text form of the fixed choices. All members
 * are static and keep no fields, so every value lives in the bag the caller passes in.
 */
using System;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common
{
	// Central class containing all property usage methods.
	public static partial class Properties
	{
		#region Com_Jalnora_ImageSDClassThemeStyle properties

		public static partial class ImageSDClassThemeStyle
		{
			/// <summary>
			/// Reads the Animated key from the given bag as a bool. Nothing is cached here, so
			/// reads from two different bags never affect each other.
			/// </summary>
			public static bool GetAnimated(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Animated);
			}
			/// <summary>
			/// Writes the bool straight to the bag with no check against a fixed set, unlike the
			/// JAVA string setters that call ValueInConstants first.
			/// </summary>
			public static void SetAnimated(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Animated, value);
			}

			/// <summary>
			/// The label is a fixed literal that is separate from the key constant, so renaming or
			/// retyping the key leaves the label text unchanged.
			/// </summary>
			public static string LabelClass_DisplayName { get { return "Label Class"; } }
			/// <summary>
			/// The type argument fixes this read to TextBlockThemeClassReference, which is the same
			/// type SetLabelClass accepts, so the pair stores and reads back one type under the
			/// LabelClass key.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference GetLabelClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference>(LabelClass);
			}
			/// <summary>
			/// Stores the reference object exactly as given; this method applies no null check and
			/// no validation.
			/// </summary>
			public static void SetLabelClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference value)
			{
				properties.SetPropertyValue(LabelClass, value);
			}

			/// <summary>
			/// This label has no space, unlike "Label Class" above, because each label is typed out
			/// by hand per property.
			/// </summary>
			public static string CanRename_DisplayName { get { return "CanRename"; } }
			public static bool GetCanRename(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}
			public static void SetCanRename(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanRename, value);
			}

			public static string Description_DisplayName { get { return "Description"; } }
			/// <summary>
			/// Reads Description as a string. Any null or empty value goes to and from the bag as
			/// given, since neither accessor checks it.
			/// </summary>
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			public static string Name_DisplayName { get { return "Name"; } }
			/// <summary>
			/// Name follows the same plain string pattern as Description and uses its own key
			/// constant.
			/// </summary>
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			public static string Transformation_DisplayName { get { return "Transformation"; } }
			/// <summary>
			/// Reads and writes Transformation as a ThemeTransformationReference, keeping the
			/// theme-transformation link typed instead of passing it as text.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference GetTransformation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference>(Transformation);
			}
			public static void SetTransformation(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference value)
			{
				properties.SetPropertyValue(Transformation, value);
			}

			#region Enumerations

			/// <summary>
			/// Each member's EnumerationValue text equals the const of the same name in
			/// BorderStyle_Values, so a caller can hold the typed member or the raw string. Null is
			/// declared first and so has the value zero, which makes it the value of
			/// default(BorderStyle_Enum).
			/// </summary>
			public enum BorderStyle_Enum
			{
				/// <summary>
				/// The Null member carries the same attribute text as BorderStyle_Values.Null, so
				/// an unset border style has a typed member of its own.
				/// </summary>
				[EnumerationValue("")]
				Null,
				[EnumerationValue("dashed")]
				Dashed,
				[EnumerationValue("dotted")]
				Dotted,
				[EnumerationValue("double")]
				Double,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("solid")]
				Solid
			}
			/// <summary>
			/// The string twin of BorderStyle_Enum supplies compile-time constants, which can serve
			/// as switch case labels or attribute arguments where an enum's attribute text cannot.
			/// </summary>
			public static class BorderStyle_Values
			{
				public const string Null = @"";
				public const string Dashed = @"dashed";
				public const string Dotted = @"dotted";
				public const string Double = @"double";
				public const string None = @"none";
				public const string Solid = @"solid";
			}

			/// <summary>
			/// Members are listed alphabetically, so Center, not Default, has the value zero.
			/// default(LabelHorizontalAlignment_Enum) and any unassigned enum field therefore mean
			/// Center, and code that wants Default must name it.
			/// </summary>
			public enum LabelHorizontalAlignment_Enum
			{
				[EnumerationValue("Center")]
				Center,
				[EnumerationValue("Default")]
				Default,
				[EnumerationValue("Justify")]
				Justify,
				[EnumerationValue("Left")]
				Left,
				[EnumerationValue("Right")]
				Right
			}
			/// <summary>
			/// The text matches the member names exactly, including case; for example, Justify maps
			/// to "Justify".
			/// </summary>
			public static class LabelHorizontalAlignment_Values
			{
				public const string Center = @"Center";
				public const string Default = @"Default";
				public const string Justify = @"Justify";
				public const string Left = @"Left";
				public const string Right = @"Right";
			}

			/// <summary>
			/// The same ordering rule applies here: Bottom has the value zero and Default has the
			/// value one, so a zero-initialised field means Bottom.
			/// </summary>
			public enum LabelVerticalAlignment_Enum
			{
				[EnumerationValue("Bottom")]
				Bottom,
				[EnumerationValue("Default")]
				Default,
				[EnumerationValue("Middle")]
				Middle,
				[EnumerationValue("Top")]
				Top
			}
			/// <summary>
			/// Each const matches the EnumerationValue text of the member of the same name in
			/// LabelVerticalAlignment_Enum.
			/// </summary>
			public static class LabelVerticalAlignment_Values
			{
				public const string Bottom = @"Bottom";
				public const string Default = @"Default";
				public const string Middle = @"Middle";
				public const string Top = @"Top";
			}

			/// <summary>
			/// Member names differ from their stored text. Fit's attribute is
			/// "scaleToFitKeepingAspect" and NoScale's is "originalSize", so converting by member
			/// name (ToString or Enum.Parse) yields "Fit" or "NoScale", not the attribute text.
			/// Compare against the EnumerationValue text or ScaleType_Values instead.
			/// </summary>
			public enum ScaleType_Enum
			{
				[EnumerationValue("")]
				Null,
				/// <summary>
				/// Worked pairing: ScaleType_Enum.NoScale corresponds to the text "originalSize",
				/// which is also ScaleType_Values.NoScale.
				/// </summary>
				[EnumerationValue("originalSize")]
				NoScale,
				/// <summary>
				/// The member is named FillKeepingAspectRatio while its text reads
				/// "scaleAspectFillKeepingAspect". Both the text and the const below must change
				/// together if one does.
				/// </summary>
				[EnumerationValue("scaleAspectFillKeepingAspect")]
				FillKeepingAspectRatio,
				[EnumerationValue("scaleToFill")]
				Fill,
				[EnumerationValue("scaleToFitKeepingAspect")]
				Fit,
				[EnumerationValue("tile")]
				Tile
			}
			/// <summary>
			/// ScaleType_Values keeps the same pairing as the enum; for example,
			/// ScaleType_Values.Fill is "scaleToFill", the same text as ScaleType_Enum.Fill's
			/// attribute.
			/// </summary>
			public static class ScaleType_Values
			{
				public const string Null = @"";
				public const string NoScale = @"originalSize";
				public const string FillKeepingAspectRatio = @"scaleAspectFillKeepingAspect";
				public const string Fill = @"scaleToFill";
				public const string Fit = @"scaleToFitKeepingAspect";
				public const string Tile = @"tile";
			}
			#endregion

		}

		#endregion

		#region Com_Jalnora_JAVA properties

		public static partial class JAVA
		{
			/// <summary>
			/// In JAVA each key is declared beside its accessors. The const text, such as
			/// "APP_SERVER_LOG_2CONSOLE", is what the bag is keyed by, while the C# name and
			/// display name serve callers. Editing the text changes which entry is read and
			/// written.
			/// </summary>
			public const string ApplicationServerLogsToConsole = "APP_SERVER_LOG_2CONSOLE";
			public static string ApplicationServerLogsToConsole_DisplayName { get { return "Application Server logs to console"; } }
			/// <summary>
			/// Reads the value as a string even though it comes from a fixed set; no conversion to
			/// an enum happens here.
			/// </summary>
			public static string GetApplicationServerLogsToConsole(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ApplicationServerLogsToConsole);
			}
			public static void SetApplicationServerLogsToConsole(IPropertyBag properties, string value)
			{
				// Passes the value and the type of ApplicationServerLogsToConsole_Values to
				// ValueInConstants before the bag is written, so that step always runs ahead of
				// the store.
				Properties.ValueInConstants<string>(value, typeof(Properties.JAVA.ApplicationServerLogsToConsole_Values));
				properties.SetPropertyValue(ApplicationServerLogsToConsole, value);
			}

			public const string AssignFunctionKeysToStandardEvents = "ASSIGNED_FNC_KEYS";
			public static string AssignFunctionKeysToStandardEvents_DisplayName { get { return "Assign Function Keys to Standard Events"; } }
			public static string GetAssignFunctionKeysToStandardEvents(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AssignFunctionKeysToStandardEvents);
			}
			public static void SetAssignFunctionKeysToStandardEvents(IPropertyBag properties, string value)
			{
				// Each constrained setter passes its own _Values type. Copying this pattern to a
				// new property means changing both the type argument and the key on the next line.
				Properties.ValueInConstants<string>(value, typeof(Properties.JAVA.AssignFunctionKeysToStandardEvents_Values));
				properties.SetPropertyValue(AssignFunctionKeysToStandardEvents, value);
			}

			/// <summary>
			/// The key "AttWidthScale" shares little with the C# name. The scale factor is stored
			/// as text from a fixed set, not as a number.
			/// </summary>
			public const string AutomaticWidthScaleFactor = "AttWidthScale";
			public static string AutomaticWidthScaleFactor_DisplayName { get { return "Automatic width scale factor"; } }
			public static string GetAutomaticWidthScaleFactor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AutomaticWidthScaleFactor);
			}
			public static void SetAutomaticWidthScaleFactor(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Properties.JAVA.AutomaticWidthScaleFactor_Values));
				properties.SetPropertyValue(AutomaticWidthScaleFactor, value);
			}

			/// <summary>
			/// "(0,0)" appears only in the display label; the key itself is "AUTOCENTER".
			/// </summary>
			public const string AutocenterObjectsIn00 = "AUTOCENTER";
			public static string AutocenterObjectsIn00_DisplayName { get { return "Autocenter objects in (0,0)"; } }
			public static string GetAutocenterObjectsIn00(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AutocenterObjectsIn00);
			}
			public static void SetAutocenterObjectsIn00(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Properties.JAVA.AutocenterObjectsIn00_Values));
				properties.SetPropertyValue(AutocenterObjectsIn00, value);
			}

			/// <summary>
			/// The key "AutomaticPrompts" differs from the member name GeneratePromptPrograms.
			/// Callers should use the constant rather than deriving the key from the name.
			/// </summary>
			public const string GeneratePromptPrograms = "AutomaticPrompts";
			public static string GeneratePromptPrograms_DisplayName { get { return "Generate prompt programs"; } }
			public static string GetGeneratePromptPrograms(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GeneratePromptPrograms);
			}
			public static void SetGeneratePromptPrograms(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Properties.JAVA.GeneratePromptPrograms_Values));
				properties.SetPropertyValue(GeneratePromptPrograms, value);
			}

			public const string AutomaticallyReloadServerClasses = "AUTORELOAD";
			public static string AutomaticallyReloadServerClasses_DisplayName { get { return "Automatically reload server classes"; } }
			public static string GetAutomaticallyReloadServerClasses(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AutomaticallyReloadServerClasses);
			}
			public static void SetAutomaticallyReloadServerClasses(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Properties.JAVA.AutomaticallyReloadServerClasses_Values));
				properties.SetPropertyValue(AutomaticallyReloadServerClasses, value);
			}

			/// <summary>
			/// This setting is a bool, so its setter writes directly with no ValueInConstants step,
			/// as with Animated and CanRename.
			/// </summary>
			public const string BlankWhenEmpty = "BLANK_EMPTY_DATE";
			public static string BlankWhenEmpty_DisplayName { get { return "Blank when empty"; } }
			public static bool GetBlankWhenEmpty(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(BlankWhenEmpty);
			}
			public static void SetBlankWhenEmpty(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(BlankWhenEmpty, value);
			}

			public const string CacheProvider = "CACHE_PROVIDER";
			public static string CacheProvider_DisplayName { get { return "Cache Provider"; } }
			public static string GetCacheProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CacheProvider);
			}
			public static void SetCacheProvider(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Properties.JAVA.CacheProvider_Values));
				properties.SetPropertyValue(CacheProvider, value);
			}

			/// <summary>
			/// The storage size is an int. The setter applies no range check, so zero or negative
			/// values reach the bag unchanged.
			/// </summary>
			public const string CacheStorageSize = "CACHE_STORAGE_SIZE";
			public static string CacheStorageSize_DisplayName { get { return "Cache storage size"; } }
			public static int GetCacheStorageSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(CacheStorageSize);
			}
			public static void SetCacheStorageSize(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(CacheStorageSize, value);
			}

			/// <summary>
			/// The key "CACHING" holds a string from a fixed set, checked through
			/// DatabaseAccessCaching_Values on write.
			/// </summary>
			public const string DatabaseAccessCaching = "CACHING";
			public static string DatabaseAccessCaching_DisplayName { get { return "Database access caching"; } }
			public static string GetDatabaseAccessCaching(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DatabaseAccessCaching);
			}
			public static void SetDatabaseAccessCaching(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Properties.JAVA.DatabaseAccessCaching_Values));
				properties.SetPropertyValue(DatabaseAccessCaching, value);
			}

			public const string CalculatorOnNumericFields = "CALC";
			public static string CalculatorOnNumericFields_DisplayName { get { return "Calculator on numeric fields"; } }
			public static string GetCalculatorOnNumericFields(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CalculatorOnNumericFields);
			}
			public static void SetCalculatorOnNumericFields(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Properties.JAVA.CalculatorOnNumericFields_Values));
				properties.SetPropertyValue(CalculatorOnNumericFields, value);
			}

			public const string CalendarOnDateFields = "CALENDAR";
			public static string CalendarOnDateFields_DisplayName { get { return "Calendar on date fields"; } }
			public static string GetCalendarOnDateFields(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CalendarOnDateFields);
			}
			public static void SetCalendarOnDateFields(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Properties.JAVA.CalendarOnDateFields_Values));
				properties.SetPropertyValue(CalendarOnDateFields, value);
			}

			/// <summary>
			/// The display name returns the key constant itself, so the label and the key are both
			/// "Classpath". Changing the key text changes the label too.
			/// </summary>
			public const string Classpath = "Classpath";
			public static string Classpath_DisplayName { get { return Classpath; } }
			/// <summary>
			/// Classpath is read as a ClassPathType, while CompilerClasspath below is a plain
			/// string. The two use separate keys and separate value types.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.ClassPathType GetClasspath(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ClassPathType>(Classpath);
			}
			public static void SetClasspath(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ClassPathType value)
			{
				properties.SetPropertyValue(Classpath, value);
			}

			/// <summary>
			/// The static content directory is kept as a DirectoryType and written without a check
			/// against a set of constants.
			/// </summary>
			public const string StaticContentDirectorySeenFromClient = "CLIENT_STATIC_DIR";
			public static string StaticContentDirectorySeenFromClient_DisplayName { get { return "Static content directory seen from client"; } }
			public static Jalnora.Elderen.Common.CustomTypes.DirectoryType GetStaticContentDirectorySeenFromClient(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.DirectoryType>(StaticContentDirectorySeenFromClient);
			}
			public static void SetStaticContentDirectorySeenFromClient(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.DirectoryType value)
			{
				properties.SetPropertyValue(StaticContentDirectorySeenFromClient, value);
			}

			public const string TransactionalIntegrity = "COMMITMENT";
			public static string TransactionalIntegrity_DisplayName { get { return "Transactional integrity"; } }
			public static string GetTransactionalIntegrity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TransactionalIntegrity);
			}
			public static void SetTransactionalIntegrity(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Properties.JAVA.TransactionalIntegrity_Values));
				properties.SetPropertyValue(TransactionalIntegrity, value);
			}

			/// <summary>
			/// As with Classpath, the label is the key text, "CompilerClasspath". The value is free
			/// text, so the setter skips ValueInConstants.
			/// </summary>
			public const string CompilerClasspath = "CompilerClasspath";
			public static string CompilerClasspath_DisplayName { get { return CompilerClasspath; } }
			public static string GetCompilerClasspath(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CompilerClasspath);
			}
			public static void SetCompilerClasspath(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CompilerClasspath, value);
			}

			/// <summary>
			/// The key is "CompilerJava" while the member is CompilerPath. The value is an
			/// ExeFileType, not a string.
			/// </summary>
			public const string CompilerPath = "CompilerJava";
			public static string CompilerPath_DisplayName { get { return "Compiler Path"; } }
			public static Jalnora.Elderen.Common.CustomTypes.ExeFileType GetCompilerPath(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ExeFileType>(CompilerPath);
			}
			public static void SetCompilerPath(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ExeFileType value)
			{
				properties.SetPropertyValue(CompilerPath, value);
			}

			/// <summary>
			/// Compiler options are free text; any string, including an empty one, is stored as
			/// given.
			/// </summary>
			public const string CompilerOptions = "CompilerOptions";
			public static string CompilerOptions_DisplayName { get { return "Compiler Options"; } }
			public static string GetCompilerOptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CompilerOptions);
			}
			public static void SetCompilerOptions(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CompilerOptions, value);
			}

			public const string AutoCompressHttpTraffic = "COMPRESS_HTML";
			public static string AutoCompressHttpTraffic_DisplayName { get { return "Auto compress http traffic"; } }
			public static string GetAutoCompressHttpTraffic(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AutoCompressHttpTraffic);
			}
			public static void SetAutoCompressHttpTraffic(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Properties.JAVA.AutoCompressHttpTraffic_Values));
				properties.SetPropertyValue(AutoCompressHttpTraffic, value);
			}

			/// <summary>
			/// CompatibilityConfirmation ("CONFIRM") and Confirmation ("ConfirmTransaction") are
			/// separate keys, and each setter checks against its own _Values type.
			/// </summary>
			public const string CompatibilityConfirmation = "CONFIRM";
			public static string CompatibilityConfirmation_DisplayName { get { return "Compatibility confirmation"; } }
			public static string GetCompatibilityConfirmation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CompatibilityConfirmation);
			}
			public static void SetCompatibilityConfirmation(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Properties.JAVA.CompatibilityConfirmation_Values));
				properties.SetPropertyValue(CompatibilityConfirmation, value);
			}

			public const string Confirmation = "ConfirmTransaction";
			public static string Confirmation_DisplayName { get { return "Confirmation"; } }
			public static string GetConfirmation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Confirmation);
			}
			public static void SetConfirmation(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Properties.JAVA.Confirmation_Values));
				properties.SetPropertyValue(Confirmation, value);
			}

			/// <summary>
			/// The key "CopyFiles" is shown to users as "ServicesFiles". Both strings are fixed
			/// here and are not derived from each other.
			/// </summary>
			public const string ServicesFiles = "CopyFiles";
			public static string ServicesFiles_DisplayName { get { return "ServicesFiles"; } }
			public static string GetServicesFiles(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ServicesFiles);
			}
			public static void SetServicesFiles(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ServicesFiles, value);
			}

			/// <summary>
			/// The server name is free text with no fixed set, so its setter writes directly.
			/// </summary>
			public const string CustomNameForCorbaVisibrokerServer = "CORBA_SERVER_NAME";
			public static string CustomNameForCorbaVisibrokerServer_DisplayName { get { return "Custom name for CORBA/Visibroker server"; } }
			public static string GetCustomNameForCorbaVisibrokerServer(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomNameForCorbaVisibrokerServer);
			}
			public static void SetCustomNameForCorbaVisibrokerServer(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomNameForCorbaVisibrokerServer, value);
			}

			/// <summary>
			/// Database creation options are stored as a single string, unparsed here.
			/// </summary>
			public const string CreateDatabaseOptions = "CreateDataBaseOptions";
			public static string CreateDatabaseOptions_DisplayName { get { return "Create Database Options"; } }
			public static string GetCreateDatabaseOptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CreateDatabaseOptions);
			}
			public static void SetCreateDatabaseOptions(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CreateDatabaseOptions, value);
			}

			/// <summary>
			/// The blob directory is a plain string, unlike the static content directory, which
			/// uses DirectoryType.
			/// </summary>
			public const string BlobLocalStorageDirectory = "CS_BLOB_PATH";
			public static string BlobLocalStorageDirectory_DisplayName { get { return "Blob local storage directory"; } }
			public static string GetBlobLocalStorageDirectory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BlobLocalStorageDirectory);
			}
			public static void SetBlobLocalStorageDirectory(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BlobLocalStorageDirectory, value);
			}

			/// <summary>
			/// From here on only key strings are declared, with no typed accessors or display
			/// names. Callers pass these constants to GetPropertyValue or SetPropertyValue
			/// themselves and must pick the value type on each call.
			/// </summary>
			public const string RpcDeclarationsPrefix = "CS_NAMESPACE_RPC400";
			public const string ReorganizeServerTables = "CS_REORG";
			public const string DateFormatInCtodFunction = "CTOD_FMT";
			public const string JoinManagement = "DBMS_JOINS";
			public const string UseDecimalArithmetic = "DECIMAL_MATH";
			public const string DeployToCloud = "DEPLOY_CLOUD";
			public const string DeployVirtualDirectory = "DEPLOY_CLOUD_VIRTUAL_DIRECTORY";
			public const string DeployServerUrl = "DEPLOY_WEBROOT";
			public const string DeployToCloudSettingsChanged = "DeployCloudSettingsChanged";
			public const string EnableDistributedTransactions = "DISTRIBUTED_TRN";
			public const string EnableManagement = "ENABLE_MANAGEMENT";
			public const string EscKeyAction = "ESCAPE_FUNCTION";
			/// <summary>
			/// These event keys come in before/after pairs for commit, connect and rollback. The
			/// same constant must be used for both reading and writing an entry.
			/// </summary>
			public const string AfterCommit = "EVENT_AFTER_COMMIT";
			public const string AfterConnect = "EVENT_AFTER_CONNECT";
			public const string AfterRollback = "EVENT_AFTER_ROLLBACK";
			public const string BeforeCommit = "EVENT_BEFORE_COMMIT";
			public const string BeforeConnect = "EVENT_BEFORE_CONNECT";
			public const string BeforeRollback = "EVENT_BEFORE_ROLLBACK";
			public const string ExpandDynamicCalls = "EXPAND_DYNAMIC_CALL";
			public const string ExposeDescriptiveMetadata = "EXPOSE_DESCRIPTIVE_METADATA";
			public const string ColorInReadOnlyFields = "FC_READONLY";
			public const string FieldExit = "FIELD_EXIT";
			public const string ClientSideValidation = "FIELD_TO_FIELD";
			public const string FirstDayOfWeek = "FIRST_WD_DATEPICKER";
			public const string FormClass = "FormClassSelector";
			public const string EnableApplicationServerLog = "GEN_APP_SERVER_LOG";
			public const string GenerateOdataInterface = "GENERATE_ODATA_API";
			public const string GenerateOpenAPIInterface = "GENERATE_OPEN_API";
			/// <summary>
			/// The key "GradleOptionsJava" differs from the member name GradleOptions, which is why
			/// callers should use the constant.
			/// </summary>
			public const string GradleOptions = "GradleOptionsJava";
			public const string GraphicReportOutput = "GRAPH_RPT_OUTPUT";
			public const string MultiTierLocation = "GXDB_LOCATION";
			public const string HardlyEverTtlMins = "HARDLY_EVER_TTL";
			public const string WebHelpBaseUrl = "HELP_BASEURL";
			public const string HelpMode = "HELP_MODE";
			public const string HelpKeyword = "HelpKeyword";
			public const string HelpFilesBaseUrl = "HELPURL";
			public const string FastFirstRows = "Hint_firstrows";
			public const string MaximumPoolSizePerRoute = "HTTPCLIENT_MAX_PER_ROUTE";
			public const string MaximumPoolSize = "HTTPCLIENT_MAX_SIZE";
			public const string ApplicationName = "idNAME_SPACE";
			public const string PackageReferences = "idPackageReferences";
			public const string EnableDatepicker = "idUSE_WEB_DATEPICKER";
			public const string InternetExplorerCompatibilityMode = "IE_COMPATIBILITY";
			public const string InitializeNotReferencedAttributes = "INITIALIZE_NEW";
			public const string InterpreterOptions = "InterpreterOptions";
			public const string InterpreterPath = "InterpreterPath";
			public const string IsWebGenerator = "IS_WEB_GEN";
			public const string IsolationLevel = "ISOLATION_LEVEL";
			public const string JavaInterpreterPath = "JAVA_EXE_PATH";
			public const string JavaFramework = "JAVA_FRAMEWORK";
			public const string JavaPlatformSupport = "JAVA_PLATFORM_SUPPORT";
			public const string JavascriptDebugMode = "JAVASCRIPT_DEBUG_MODE";
			/// <summary>
			/// The JDBC logging keys JDBC_LOG and JDBCLogBuffer through JDBCLogPath use mixed
			/// casing, so each must be typed exactly as declared to reach the same entry.
			/// </summary>
			public const string JdbcLogFile = "JDBC_LOG";
			public const string EnableBuffering = "JDBCLogBuffer";
			public const string Detail = "JDBCLogDetail";
			public const string LogJdbcActivity = "JDBCLogEnabled";
			public const string JdbcLogLevel = "JDBCLogLevel";
			public const string PathForLogFiles = "JDBCLogPath";
			public const string UseUniqueNames = "JDBCUniqueName";
			public const string JdkDirectoryJavaHome = "JDK_DIR_JAVA";
			public const string JfcLookFeel = "JFC_LF";
			public const string JoinType = "JOIN_TYPE";
			/// <summary>
			/// There is one key per function-key action, all sharing the KEY_ prefix. Their value
			/// type is set by whoever reads and writes them.
			/// </summary>
			public const string CancelKey = "KEY_CANCEL";
			public const string CheckKey = "KEY_CHECK";
			public const string DeleteKey = "KEY_DELETE";
			public const string DisplayKey = "KEY_DISPLAY";
			public const string EnterKey = "KEY_ENTER";
			public const string ExitKey = "KEY_EXIT";
			public const string FirstRecordKey = "KEY_FIRST";
			public const string HelpKey = "KEY_HELP";
			public const string InsertKey = "KEY_INSERT";
			public const string LastRecordKey = "KEY_LAST";
			public const string MenuKey = "KEY_MENU";
			public const string MoreKeysKey = "KEY_MOREKEYS";
			public const string NextRecordKey = "KEY_NEXT";
			public const string PreviousRecordKey = "KEY_PREVIOUS";
			public const string PromptKey = "KEY_PROMPT";
			public const string RefreshKey = "KEY_REFRESH";
			public const string RetrieveKey = "KEY_RETRIEVE";
			public const string SelectKey = "KEY_SELECT";
			public const string UpdateKey = "KEY_UPDATE";
			/// <summary>
			/// The LDAP_ keys cover authentication method, URL, login switch, principal template
			/// and user-id return value.
			/// </summary>
			public const string LdapAuthenticationMethod = "LDAP_AUTH";
			public const string LdapUrl = "LDAP_HOST";
			public const string AuthenticateUsersUsingLdap = "LDAP_LOGIN";
			public const string LdapPrincipalTemplate = "LDAP_PRINCIPAL";
			public const string UserIdReturnValue = "LDAP_USERID_TYPE";
			public const string LogFormat = "LOG_FORMAT";
			public const string LogOutput = "LOG_OUTPUT";
			public const string UserLogLevel = "LOG_USER_LEVEL";
			public const string UseClientLoginAsUseridServer = "LOGIN_AS_USERID";
			public const string IndexDirectory = "LUCENE_INDEX_DIRECTORY";
			public const string MainDbms = "MAIN_DBMS";
			public const string MainGenerator = "MAIN_GEN";
			public const string MakePath = "Make";
			public const string MakeOptions = "MakeOptions";
			public const string MaximumCachedCursorsPerConnection = "MAX_CURSOR";
			public const string GenerateMdiApplication = "MDI_FORMS";
			public const string ApplicationServerHost = "NAME_HOST";
			public const string UseNativeSoap = "NATIVE_SOAP_SUPPORT";
			public const string NotificationsProvider = "NOTIFICATIONS_PROVIDER";
			public const string GenerateNullForNullvalue = "NULLVALUE_AS_NULL";
			public const string ObservabilityProvider = "OBSERVABILITY_PROVIDER";
			/// <summary>
			/// The replication event keys use an OFFLINE_EVENT_ prefix, unlike the EVENT_ keys
			/// above, so the two families cannot be matched by one prefix.
			/// </summary>
			public const string AfterReplication = "OFFLINE_EVENT_AFTER_REPLICATION";
			public const string BeforeReplication = "OFFLINE_EVENT_BEFORE_REPLICATION";
			public const string OnReplicationError = "OFFLINE_EVENT_REPLICATION_ERROR";
			public const string OpenAPIVersion = "OPEN_API_VERSION";
			public const string CopyTableGroups = "Optimize_copy";
			public const string ApplicationServerLogFile = "ORB_LOG";
			public const string JavaPackageName = "PACKAGE";
			public const string PdfReportsLibrary = "PDF_RPT_LIBRARY";
			public const string Platform = "Platform";
			public const string DefaultUserInterface = "PREFERRED_UI";
			public const string CustomizableLayout = "PRINT_CUST_LAYOUT";
			public const string LayoutMetadataDirectory = "PRINT_LAYOUT_METADATA_DIR";
			public const string ShowPrinterDialogOnReports = "PRN_DLG";
			public const string ReferencedFiles = "ReferencedFiles";
			public const string MultiTierExecution = "REMOTE_CALLS";
			public const string ReorganizationOptions = "ReorganizationOptions";
			public const string ServerPortForRmiObjects = "RMI_SERVER_PORT";
			public const string Maximized = "RV_MAXIMIZE";
			public const string Modal = "RV_MODAL";
			public const string AlwaysOnTop = "RV_ONTOP";
			public const string ShowInTaskbarSdi = "S_TASK";
			public const string SearchEngine = "SEARCH_ENGINE";
			public const string Searchable = "SEARCHABLE";
			public const string ServletDirectory = "SERVLET_DIR";
			public const string ShowForm = "SHOW_FRM";
			public const string SmtpServerForMailFunctions = "SMTP_HOST";
			public const string WarningsTreatedAsErrors = "SPC_WARNINGS_AS_ERRORS";
			public const string DisabledWarnings = "SPC_WARNINGS_DISABLED";
			public const string StandardClassesSpecificVersion = "STANDARD_CLASSES_SPECIFIC_VERSION";
			public const string StandardClassesUpdatePolicy = "STANDARD_CLASSES_UPDATE_POLICY";
			public const string ShowStatusBar = "STATUSBAR";
			public const string StandardFunctions = "STD_FUNC";
			public const string StorageProvider = "STORAGE_PROVIDER";
			public const string ClickToSortInGrid = "SUBFILE_ORDER";
			public const string BaseClasspath = "SystemClasspath";
			public const string TextReportOutput = "TEXT_RPT_OUTPUT";
			/// <summary>
			/// LogLevel's key is the lowercase "threshold", unlike most keys here. Use the constant
			/// rather than retyping the text.
			/// </summary>
			public const string LogLevel = "threshold";
			public const string TimeToTimeTtlMins = "TIME_TO_TIME_TTL";
			public const string TempMediaDirectory = "TMPMEDIA_DIR";
			public const string TomcatPath = "TOMCAT_PATH";
			public const string TomcatVersion = "TOMCAT_VERSION";
			public const string CheckTypeErrors = "TYPE_ERRORS";
			public const string UseAnnotationsForServletDefinition = "USE_ANNOTATIONS";
			public const string UseDefaultBrowser = "UseBrowser";
			public const string ViewerPath = "Viewer";
			public const string FocusControl = "WEB_AUTO_FOCUS";
			public const string StaticContentBaseUrl = "WEB_IMAGE_DIR";
			public const string WebNotificationsProvider = "WEBNOTIFICATIONS_PROVIDER";
			public const string WebRoot = "WebRoot";
			public const string ShowWeekNumbers = "WNUM_DATEPICKER";
			public const string MaximumWorkfileLines = "WORKFILE_LINES";
			public const string AllowColumnResizing = "WP_RESIZE";
			/// <summary>
			/// The last key, "YEAR_LIMIT", is exposed as FirstYearOf20thCentury; like the other
			/// bare keys, it has no typed accessor.
			/// </summary>
			public const string FirstYearOf20thCentury = "YEAR_LIMIT";
		}

		#endregion

	}
}
