/*
 * Defines the Newtonsoft.Json data model for the generator's KB metadata. A root object holds
 * string and flag settings, plus lists of panels, business components, user controls, images,
 * files, themes, layout variants, dependencies and languages, each list typed by one of the small
 * classes below. Every property has an explicit JsonProperty name, so the JSON keys stay fixed
 * even if a C# member is renamed. Collections and nested objects start as empty instances, so JSON
 * that omits a key still yields an empty list or default object instead of null. The classes only
 * hold data: no member computes, validates or links values across lists.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;

namespace Jalnora.Generators.Metadata.KB.Common
{
	/// <summary>
	/// Root of the model. Every member is a virtual auto-property, so a subclass can override any
	/// of them together with its JSON mapping. Scalar settings have no initializer: strings stay
	/// null and bools false until they are set or read from JSON, so consumers must handle null for
	/// any key the JSON leaves out.
	/// </summary>
	[JsonObject]
	public class KBModelMetadata: IVersioned, ICustomizable, AKBModelMetadata
	{
		/// <summary>
		/// URL and directory strings are stored exactly as given; nothing here joins, trims or
		/// normalizes them.
		/// </summary>
		[JsonProperty(PropertyName = "TargetHostUrl")]
		public virtual string TargetHostUrl {get; set;}
		[JsonProperty(PropertyName = "HostRelativeUrl")]
		public virtual string HostRelativeUrl {get; set;}
		[JsonProperty(PropertyName = "ServicesUrl")]
		public virtual string ServicesUrl {get; set;}
		[JsonProperty(PropertyName = "ServicesUrlType")]
		public virtual string ServicesUrlType {get; set;}
		[JsonProperty(PropertyName = "TargetProjectDirectory")]
		public virtual string TargetProjectDirectory {get; set;}
		[JsonProperty(PropertyName = "WebBackendDirectory")]
		public virtual string WebBackendDirectory {get; set;}
		[JsonProperty(PropertyName = "Title")]
		public virtual string Title {get; set;}
		/// <summary>
		/// DefaultLanguage and DefaultLanguageCode are two independent strings, and nothing here
		/// ties either one to an entry in ApplicationLanguages.
		/// </summary>
		[JsonProperty(PropertyName = "DefaultLanguage")]
		public virtual string DefaultLanguage {get; set;}
		[JsonProperty(PropertyName = "DefaultLanguageCode")]
		public virtual string DefaultLanguageCode {get; set;}
		[JsonProperty(PropertyName = "TranslationType")]
		public virtual string TranslationType {get; set;}
		/// <summary>
		/// DefaultThemeId is a plain string, not checked against the Ids in Themes or against which
		/// ThemeObject has IsDefault set.
		/// </summary>
		[JsonProperty(PropertyName = "DefaultThemeId")]
		public virtual string DefaultThemeId {get; set;}
		/// <summary>
		/// The MainObject* strings are set separately from MainObjectInfo and from the panel lists,
		/// so they can disagree with them.
		/// </summary>
		[JsonProperty(PropertyName = "MainObjectPath")]
		public virtual string MainObjectPath {get; set;}
		[JsonProperty(PropertyName = "MainObjectFullName")]
		public virtual string MainObjectFullName {get; set;}
		[JsonProperty(PropertyName = "MainObjectTarget")]
		public virtual string MainObjectTarget {get; set;}
		[JsonProperty(PropertyName = "NavigationStyle")]
		public virtual string NavigationStyle {get; set;}
		[JsonProperty(PropertyName = "MasterPanelObjectFullName")]
		public virtual string MasterPanelObjectFullName {get; set;}
		/// <summary>
		/// Boolean settings such as IsMainPlatform, DeveloperMode and DistributionMode read as
		/// false whenever the JSON omits their key.
		/// </summary>
		[JsonProperty(PropertyName = "IsMainPlatform")]
		public virtual bool IsMainPlatform {get; set;}
		[JsonProperty(PropertyName = "RunCommand")]
		public virtual string RunCommand {get; set;}
		[JsonProperty(PropertyName = "DeveloperMode")]
		public virtual bool DeveloperMode {get; set;}
		[JsonProperty(PropertyName = "DistributionMode")]
		public virtual bool DistributionMode {get; set;}
		[JsonProperty(PropertyName = "GenerationMode")]
		public virtual string GenerationMode {get; set;}
		[JsonProperty(PropertyName = "DeployTargetName")]
		public virtual string DeployTargetName {get; set;}
		[JsonProperty(PropertyName = "UseDevServer")]
		public virtual bool UseDevServer {get; set;}
		[JsonProperty(PropertyName = "PackageName")]
		public virtual string PackageName {get; set;}
		[JsonProperty(PropertyName = "ConvertTimeFromUTC")]
		public virtual bool ConvertTimeFromUTC {get; set;}
		/// <summary>
		/// Both version values are strings, so a value such as "12" is kept as text and never
		/// parsed or compared numerically here.
		/// </summary>
		[JsonProperty(PropertyName = "ApplicationVersionCode")]
		public virtual string ApplicationVersionCode {get; set;}
		[JsonProperty(PropertyName = "ApplicationVersionName")]
		public virtual string ApplicationVersionName {get; set;}
		/// <summary>
		/// The Webapp* strings are read and written whatever the value of IsWebapp; the flag does
		/// not gate them in this class.
		/// </summary>
		[JsonProperty(PropertyName = "IsWebapp")]
		public virtual bool IsWebapp {get; set;}
		[JsonProperty(PropertyName = "WebappName")]
		public virtual string WebappName {get; set;}
		[JsonProperty(PropertyName = "WebappShortname")]
		public virtual string WebappShortname {get; set;}
		[JsonProperty(PropertyName = "WebappDescription")]
		public virtual string WebappDescription {get; set;}
		[JsonProperty(PropertyName = "WebappBackgroundColor")]
		public virtual string WebappBackgroundColor {get; set;}
		[JsonProperty(PropertyName = "WebappThemeColor")]
		public virtual string WebappThemeColor {get; set;}
		[JsonProperty(PropertyName = "WebappDisplay")]
		public virtual string WebappDisplay {get; set;}
		[JsonProperty(PropertyName = "WebappIcon")]
		public virtual string WebappIcon {get; set;}
		/// <summary>
		/// Each analytics flag is independent of its id string: a true flag with a null id, or an
		/// id with a false flag, round-trips unchanged.
		/// </summary>
		[JsonProperty(PropertyName = "UseGoogleAnalytics")]
		public virtual bool UseGoogleAnalytics {get; set;}
		[JsonProperty(PropertyName = "GoogleAnalyticsTrackerId")]
		public virtual string GoogleAnalyticsTrackerId {get; set;}
		[JsonProperty(PropertyName = "InstallGoogleTagManagerSupport")]
		public virtual bool InstallGoogleTagManagerSupport {get; set;}
		[JsonProperty(PropertyName = "GoogleTagManagerContainerId")]
		public virtual string GoogleTagManagerContainerId {get; set;}

		[JsonProperty(PropertyName = "Version")]
		public virtual string Version {get; set;}
		/// <summary>
		/// Four separate panel lists of the same KBModelObject type. One object may appear in
		/// several of them, and nothing here keeps them consistent with each other or with the
		/// IsMasterPanel and IsTestable flags.
		/// </summary>
		[JsonProperty(PropertyName = "Panels")]
		public virtual List<KBModelObject> Panels {get; set;} = new List<KBModelObject>();
		[JsonProperty(PropertyName = "PanelsNotEntryPoint")]
		public virtual List<KBModelObject> PanelsNotEntryPoint {get; set;} = new List<KBModelObject>();
		[JsonProperty(PropertyName = "PanelsMain")]
		public virtual List<KBModelObject> PanelsMain {get; set;} = new List<KBModelObject>();
		[JsonProperty(PropertyName = "PanelsToTest")]
		public virtual List<KBModelObject> PanelsToTest {get; set;} = new List<KBModelObject>();
		[JsonProperty(PropertyName = "BusinessComponents")]
		public virtual List<KBModelObject> BusinessComponents {get; set;} = new List<KBModelObject>();
		[JsonProperty(PropertyName = "UserControls")]
		public virtual List<KBUserControl> UserControls { get; set; } = new List<KBUserControl>();
		/// <summary>
		/// MainObjectInfo and Security start as default instances, so nested reads work on a fresh
		/// object. Under Newtonsoft's default null handling, an explicit null in the JSON still
		/// replaces them with null.
		/// </summary>
		[JsonProperty(PropertyName = "MainObjectInfo")]
		public virtual MainObjectInfoDefinition MainObjectInfo { get; set; } = new MainObjectInfoDefinition();
		[JsonProperty(PropertyName = "Security")]
		public virtual ModelSecurity Security { get; set; } = new ModelSecurity();
		[JsonProperty(PropertyName = "Images")]
		public virtual List<KBImageObject> Images { get; set; } = new List<KBImageObject>();
		[JsonProperty(PropertyName = "Files")]
		public virtual List<KBFileObject> Files { get; set; } = new List<KBFileObject>();
		[JsonProperty(PropertyName = "Themes")]
		public virtual List<ThemeObject> Themes { get; set; } = new List<ThemeObject>();
		/// <summary>
		/// LayoutVariants and UsedLayoutsVariants share one element type and are filled
		/// independently; nothing here derives one list from the other.
		/// </summary>
		[JsonProperty(PropertyName = "LayoutVariants")]
		public virtual List<LayoutVariantDefinition> LayoutVariants { get; set; } = new List<LayoutVariantDefinition>();
		[JsonProperty(PropertyName = "UsedLayoutsVariants")]
		public virtual List<LayoutVariantDefinition> UsedLayoutsVariants { get; set; } = new List<LayoutVariantDefinition>();
		/// <summary>
		/// The UserControls* lists, together with CommandDependencies and PackageDependencies, each
		/// start empty and only hold what the JSON or calling code puts in them.
		/// </summary>
		[JsonProperty(PropertyName = "UserControlsGlobalImports")]
		public virtual List<KBModelGlobalImports> UserControlsGlobalImports { get; set; } = new List<KBModelGlobalImports>();
		[JsonProperty(PropertyName = "CommandDependencies")]
		public virtual List<KBModelCommandDependency> CommandDependencies { get; set; } = new List<KBModelCommandDependency>();
		[JsonProperty(PropertyName = "PackageDependencies")]
		public virtual List<KBModelPackageDependency> PackageDependencies { get; set; } = new List<KBModelPackageDependency>();
		[JsonProperty(PropertyName = "UserControlsGlobalStyles")]
		public virtual List<string> UserControlsGlobalStyles { get; set; } = new List<string>();
		[JsonProperty(PropertyName = "UserControlsBootstrapping")]
		public virtual List<KBModelBootstrap> UserControlsBootstrapping { get; set; } = new List<KBModelBootstrap>();
		[JsonProperty(PropertyName = "UserControlsProjectFiles")]
		public virtual List<KBModelSource> UserControlsProjectFiles { get; set; } = new List<KBModelSource>();
		[JsonProperty(PropertyName = "ApplicationLanguages")]
		public virtual List<ApplicationLanguage> ApplicationLanguages { get; set; } = new List<ApplicationLanguage>();
		/// <summary>
		/// Free-form string map for values that have no dedicated property; starts empty so lookups
		/// on a fresh object need no null check.
		/// </summary>
		[JsonProperty(PropertyName = "CustomProperties")]
		public virtual Dictionary<string, string> CustomProperties {get; set;} = new Dictionary<string, string>();
		/// <summary>
		/// Starts as a new DeploymentTarget, so it is non-null unless the JSON sets it to null; it
		/// is separate from the DeployTargetName string.
		/// </summary>
		[JsonProperty(PropertyName = "DeployTarget")]
		public virtual DeploymentTarget DeployTarget {get; set;} = new DeploymentTarget();
	}

	/// <summary>
	/// Entry type for the Panels* lists and BusinessComponents. Name, Id, FullName and the path
	/// strings are unrelated values, and no uniqueness is enforced across entries.
	/// </summary>
	[JsonObject]
	public class KBModelObject
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name {get; set;}
		[JsonProperty(PropertyName = "RoutingPath")]
		public virtual string RoutingPath {get; set;}
		[JsonProperty(PropertyName = "RelativeRoutingPath")]
		public virtual string RelativeRoutingPath {get; set;}
		[JsonProperty(PropertyName = "Id")]
		public virtual string Id {get; set;}
		[JsonProperty(PropertyName = "FullName")]
		public virtual string FullName {get; set;}
		[JsonProperty(PropertyName = "FileName")]
		public virtual string FileName {get; set;}
		[JsonProperty(PropertyName = "ProjectPath")]
		public virtual string ProjectPath {get; set;}
		[JsonProperty(PropertyName = "Type")]
		public virtual string Type {get; set;}
		[JsonProperty(PropertyName = "IsMasterPanel")]
		public virtual bool IsMasterPanel {get; set;}
		[JsonProperty(PropertyName = "IsTestable")]
		public virtual bool IsTestable {get; set;}
		/// <summary>
		/// Despite the singular name, this list holds every parameter of the object, in JSON order;
		/// it starts empty when the key is absent.
		/// </summary>
		[JsonProperty(PropertyName = "Parameter")]
		public virtual List<KBModelObjectParameter> Parameter {get; set;} = new List<KBModelObjectParameter>();
	}

	/// <summary>
	/// Two keys carry an "@" prefix while Type, Length, Decimals and IsCollection do not, so JSON
	/// for a parameter must use exactly this mix. The prefix matches the form Newtonsoft gives XML
	/// attributes when converting XML to JSON. Length and Decimals read as 0 when absent.
	/// </summary>
	[JsonObject]
	public class KBModelObjectParameter
	{
		[JsonProperty(PropertyName = "@name")]
		public virtual string Name {get; set;}
		[JsonProperty(PropertyName = "@accessor")]
		public virtual string Accessor {get; set;}
		[JsonProperty(PropertyName = "Type")]
		public virtual string Type {get; set;}
		[JsonProperty(PropertyName = "Length")]
		public virtual int Length {get; set;}
		[JsonProperty(PropertyName = "Decimals")]
		public virtual int Decimals {get; set;}
		[JsonProperty(PropertyName = "IsCollection")]
		public virtual bool IsCollection {get; set;}
	}

	/// <summary>
	/// Theme, Language, ColorScheme and Density are stored per entry. Several entries may share a
	/// Name, and nothing here chooses among them. Density is a double that reads as 0 when its key
	/// is missing.
	/// </summary>
	[JsonObject]
	public class KBImageObject
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name {get; set;}
		[JsonProperty(PropertyName = "Uri")]
		public virtual string Uri {get; set;}
		[JsonProperty(PropertyName = "Type")]
		public virtual string Type {get; set;}
		[JsonProperty(PropertyName = "Theme")]
		public virtual string Theme {get; set;}
		[JsonProperty(PropertyName = "Language")]
		public virtual string Language {get; set;}
		[JsonProperty(PropertyName = "ColorScheme")]
		public virtual string ColorScheme {get; set;}
		[JsonProperty(PropertyName = "Density")]
		public virtual double Density {get; set;}
		/// <summary>
		/// Extra per-image string settings; starts as an empty map.
		/// </summary>
		[JsonProperty(PropertyName = "Options")]
		public virtual Dictionary<string, string> Options {get; set;} = new Dictionary<string, string>();
	}

	[JsonObject]
	public class KBFileObject
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name {get; set;}
		[JsonProperty(PropertyName = "Location")]
		public virtual string Location {get; set;}
	}

	/// <summary>
	/// IsDefault is per theme, so nothing prevents several themes, or none, from being marked
	/// default. Module starts as an empty string list.
	/// </summary>
	[JsonObject]
	public class ThemeObject
	{
		[JsonProperty(PropertyName = "Id")]
		public virtual string Id {get; set;}
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name {get; set;}
		[JsonProperty(PropertyName = "ProjectPath")]
		public virtual string ProjectPath {get; set;}
		[JsonProperty(PropertyName = "IsDefault")]
		public virtual bool IsDefault {get; set;}
		[JsonProperty(PropertyName = "Module")]
		public virtual List<string> Module {get; set;} = new List<string>();
	}

	/// <summary>
	/// Login, not-authorized and change-password targets are stored as plain object-name strings.
	/// IsEnabledAnonymousUser reads as false when absent.
	/// </summary>
	[JsonObject]
	public class ModelSecurity
	{
		[JsonProperty(PropertyName = "ClientId")]
		public virtual string ClientId {get; set;}
		[JsonProperty(PropertyName = "ClientSecret")]
		public virtual string ClientSecret {get; set;}
		[JsonProperty(PropertyName = "LoginObject")]
		public virtual string LoginObject {get; set;}
		[JsonProperty(PropertyName = "NotAuthorizedObject")]
		public virtual string NotAuthorizedObject {get; set;}
		[JsonProperty(PropertyName = "ChangePasswordObject")]
		public virtual string ChangePasswordObject {get; set;}
		[JsonProperty(PropertyName = "IsEnabledAnonymousUser")]
		public virtual bool IsEnabledAnonymousUser {get; set;}
	}

	/// <summary>
	/// One layout variant. The four bound values are ints that read as 0 when their keys are
	/// missing, and no check keeps a Min bound at or below its Max.
	/// </summary>
	[JsonObject]
	public class LayoutVariantDefinition
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name {get; set;}
		[JsonProperty(PropertyName = "OS")]
		public virtual string OS {get; set;}
		[JsonProperty(PropertyName = "Device")]
		public virtual string Device {get; set;}
		[JsonProperty(PropertyName = "Size")]
		public virtual string Size {get; set;}
		[JsonProperty(PropertyName = "BoundsName")]
		public virtual string BoundsName {get; set;}
		[JsonProperty(PropertyName = "MinShortestBound")]
		public virtual int MinShortestBound {get; set;}
		[JsonProperty(PropertyName = "MaxShortestBound")]
		public virtual int MaxShortestBound {get; set;}
		[JsonProperty(PropertyName = "MinLongestBound")]
		public virtual int MinLongestBound {get; set;}
		[JsonProperty(PropertyName = "MaxLongestBound")]
		public virtual int MaxLongestBound {get; set;}
		/// <summary>
		/// NavigationStyle and ThemeId here are per variant and independent of the root's
		/// NavigationStyle and DefaultThemeId.
		/// </summary>
		[JsonProperty(PropertyName = "NavigationStyle")]
		public virtual string NavigationStyle {get; set;}
		[JsonProperty(PropertyName = "ThemeId")]
		public virtual string ThemeId {get; set;}
	}

	/// <summary>
	/// Modules is a single string rather than a list, so any list of modules stays encoded inside
	/// that one value.
	/// </summary>
	[JsonObject]
	public class KBModelGlobalImports
	{
		[JsonProperty(PropertyName = "Source")]
		public virtual string Source {get; set;}
		[JsonProperty(PropertyName = "Modules")]
		public virtual string Modules {get; set;}
	}

	/// <summary>
	/// Pairs an Import string with a Loader string; both are null when absent.
	/// </summary>
	[JsonObject]
	public class KBModelBootstrap
	{
		[JsonProperty(PropertyName = "Import")]
		public virtual string Import {get; set;}
		[JsonProperty(PropertyName = "Loader")]
		public virtual string Loader {get; set;}
	}

	/// <summary>
	/// Both dependency classes implement IKBModelDependency and share a Name property; the command
	/// form carries a Command string where the package form carries a Version.
	/// </summary>
	[JsonObject]
	public class KBModelCommandDependency : IKBModelDependency
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name {get; set;}
		[JsonProperty(PropertyName = "Command")]
		public virtual string Command {get; set;}
	}

	[JsonObject]
	public class KBModelPackageDependency : IKBModelDependency
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name {get; set;}
		[JsonProperty(PropertyName = "Version")]
		public virtual string Version {get; set;}
	}

	/// <summary>
	/// DateFormat is a string while TimeFormat is an int, which reads as 0 when absent.
	/// IsRightToLeft reads as false when absent.
	/// </summary>
	[JsonObject]
	public class ApplicationLanguage
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name {get; set;}
		[JsonProperty(PropertyName = "IsRightToLeft")]
		public virtual bool IsRightToLeft {get; set;}
		[JsonProperty(PropertyName = "LanguageCode")]
		public virtual string LanguageCode {get; set;}
		[JsonProperty(PropertyName = "DateFormat")]
		public virtual string DateFormat {get; set;}
		[JsonProperty(PropertyName = "TimeFormat")]
		public virtual int TimeFormat {get; set;}
	}

	/// <summary>
	/// Control names the main object's control as a string; MenuItems starts as an empty list.
	/// </summary>
	[JsonObject]
	public class MainObjectInfoDefinition
	{
		[JsonProperty(PropertyName = "Control")]
		public virtual string Control { get; set; }
		[JsonProperty(PropertyName = "MenuItems")]
		public virtual List<MainMenuItem> MenuItems {get; set;} = new List<MainMenuItem>();
	}

	[JsonObject]
	public class MainMenuItem
	{
		[JsonProperty(PropertyName = "@Name")]
		public virtual string Name {get; set;}
		[JsonProperty(PropertyName = "@Image")]
		public virtual string Image {get; set;}
		[JsonProperty(PropertyName = "@Description")]
		public virtual string Description {get; set;}
		[JsonProperty(PropertyName = "@Class")]
		public virtual string Class {get; set;}
		[JsonProperty(PropertyName = "@controlName")]
		public virtual string ControlName {get; set;}
		[JsonProperty(PropertyName = "ImageUri")]
		public virtual string ImageUri {get; set;}
	}
}
