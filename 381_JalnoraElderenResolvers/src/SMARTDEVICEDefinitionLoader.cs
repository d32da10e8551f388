/*
 * Registers the SMARTDEVICE group of editable settings into a PropDefinitionCollection when Accept
 * is called. Accept first gives the collection its context resolver from a shared factory. It then
 * builds, configures and adds one PropDefinition per setting in a fixed order, 47 in all, grouped
 * by category paths that all start with \SMARTDEVICE: general settings, generators, Android
 * settings with an application signing subgroup, and a set of Xcode and Mac host settings. Every
 * definition is wired to its resolvers through the same two static fields, keyed by the group name
 * SMARTDEVICE and the property's own name. No instance state is kept, so repeated calls build new
 * definition objects each time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Stateless apart from its two static fields: everything it contributes is produced inside
	/// Accept, so one instance or many give the same definitions.
	/// </summary>
	public sealed class SMARTDEVICEDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// One factory object is created when the class is initialised and is shared by every
		/// Accept call and every definition's SetResolvers call. It is also used for the
		/// collection's context resolver, so all of them draw on this same instance.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new SMARTDEVICEPropertyResolverFactory();
		/// <summary>
		/// Never assigned anywhere in this class, so every SetResolvers call below receives null as
		/// its parent resolver argument.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		#region IDefinitionLoader Members

		/// <summary>
		/// Builds each definition in the same sequence: construct with name and value type name,
		/// set display text, converter and category, optionally set a default, add flags, call
		/// SetResolvers with the group and the same name, copy the attribute list into an array,
		/// then add it to the collection. The collection argument is used without a null check, so
		/// a null argument throws on the first line.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The field is declared as IResolverFactory_v2 but GetContextResolver is reached
			// through IResolverFactory, so the factory object must implement that interface too,
			// or this explicit cast throws InvalidCastException. The context resolver is set
			// before any definition is added.
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();

			// The value type is passed as a type name string, not a Type: typeof(bool).FullName
			// yields "System.Boolean". The converter below is given by AssemblyQualifiedName,
			// which also carries the assembly name, so the converter's assembly can be identified
			// from the string.
			PropDefinition def = new PropDefinition("MAIN_GEN", typeof(bool).FullName);
			def.DisplayName = "Main generator";
			def.Description = "Main generator";
			def.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			// Verbatim string, so the backslash is literal; in a regular literal "\S" is not a
			// valid escape and would not compile. Category paths nest with further backslashes, as
			// in \SMARTDEVICE\Generators.
			def.Category = @"\SMARTDEVICE";
			// The default is a bool to match the System.Boolean value type declared for this
			// property. Every default in this method is of the kind its declared type names, for
			// example string defaults on string properties.
			def.DefaultValue = true;

			// Despite its name this list collects Attribute objects for def.Attributes, not
			// category names; the category path is the separate Category string. Here it stays
			// empty, so an empty array is assigned.
			List<Attribute> categories = new List<Attribute>();
			// The second argument repeats the property name given to the constructor. Each call in
			// this method follows that pattern with the group "SMARTDEVICE", so a renamed property
			// needs both places changed together.
			def.Resolvers.SetResolvers("SMARTDEVICE", "MAIN_GEN", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			// After Add, def is pointed at a new PropDefinition. Assigning the new object does not
			// change the one already added. Leaving out a new PropDefinition(...) line would
			// instead overwrite the previous setting's fields.
			properties.Add(def);

			// typeof(int).FullName yields "System.Int32". No DefaultValue is set here, unlike
			// MAIN_GEN, so this property keeps whatever default PropDefinition starts with.
			def = new PropDefinition("MAIN_DBMS", typeof(int).FullName);
			def.DisplayName = "Main DBMS";
			def.Description = "Main DBMS";
			def.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE";

			// A new list is created for every definition. ToArray copies into a separate array, so
			// arrays already assigned would not change, but reusing one list would carry
			// attributes added for earlier settings into later ones.
			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "MAIN_DBMS", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("IS_WEB_GEN", typeof(bool).FullName);
			def.DisplayName = "Is web generator";
			def.Description = "Is web generator";
			def.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE";
			def.DefaultValue = true;

			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "IS_WEB_GEN", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("idAndroidRebuild", typeof(bool).FullName);
			def.DisplayName = "Rebuild Android";
			def.Description = "Rebuild Android";
			def.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE";
			def.DefaultValue = false;
			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "idAndroidRebuild", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("idIOSRebuild", typeof(bool).FullName);
			def.DisplayName = "Rebuild iOS";
			def.Description = "Rebuild iOS";
			def.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE";
			def.DefaultValue = false;
			categories = new List<Attribute>();
			// The flag's DisplayName value differs from the DisplayName property set above
			// ("Rebuild Apple" versus "Rebuild iOS"). The code keeps both, and the same pairing
			// appears on IOS, AndroidCopyAPKToCloud, AndroidCopyAPKToTomcat, EXEC_TYPE and
			// EXEC_IOS_DIST_METHOD.
			def.AddFlag("DisplayName", "Rebuild Apple");
			def.Resolvers.SetResolvers("SMARTDEVICE", "idIOSRebuild", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("idMainMobilePlatform", typeof(string).FullName);
			def.DisplayName = "Main Platform";
			def.Description = "Indicates what is the default target platform for prototyping";
			// A string property given StandardValuesConverter instead of StringConverter. The same
			// converter is used for smart_cache_controller_generation, ANDROID_EXEC_TYPE,
			// CompilationMode, idIOS_FLEXIBLE_CLIENT_UPDATE_POLICY, EXEC_TYPE and
			// EXEC_IOS_DIST_METHOD.
			def.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE";

			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "idMainMobilePlatform", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("DynamicURL", typeof(bool).FullName);
			def.DisplayName = "Dynamic Services URL";
			def.Description = "Indicates if the Services location can be changed on runtime";
			def.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE";
			def.DefaultValue = false;
			categories = new List<Attribute>();
			// Flag values are plain strings. OnlyDefault takes "IfReadonly" here and on several
			// later settings, and "IfNotApply" on ANDROID_EXEC_TYPE.
			def.AddFlag("OnlyDefault", "IfReadonly");
			def.AddFlag("Categories", "Advanced");
			def.Resolvers.SetResolvers("SMARTDEVICE", "DynamicURL", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			// The value type is named by a full, assembly-qualified string rather than typeof, so
			// this code needs no compile-time reference to that type. Any typo in the string goes
			// unnoticed by the compiler.
			def = new PropDefinition("DynamicURLConfigObj", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Services URL Configuration Panel";
			def.Description = "Indicates the Panel to display when the Services location needs to be changed at runtime";
			// Set to an empty string instead of a converter's name. The same is done for the other
			// custom value types named by string: ANDROID_SDK_DIR, JDK_DIR, KEYSTORE_FILE,
			// EXEC_IOS_SIM and EXEC_DEVICE.
			def.ConverterTypeName = "";
			def.Category = @"\SMARTDEVICE";

			categories = new List<Attribute>();
			// The only definition whose attribute list gets an entry from CustomAttributeFactory.
			// The attribute type, its named arguments and its assembly are all packed into one
			// text string, so the argument values are not checked when this compiles.
			categories.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=D82625FD-5892-40B0-99C9-5C8559C197FC, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.AddFlag("OnlyDefault", "IfReadonly");
			def.AddFlag("Categories", "Advanced");
			def.Resolvers.SetResolvers("SMARTDEVICE", "DynamicURLConfigObj", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("ServicesURL", typeof(string).FullName);
			def.DisplayName = "Services URL";
			def.Description = "Specify where the Devices Clients connect to the services";
			def.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE";
			categories = new List<Attribute>();
			def.AddFlag("OnlyDefault", "IfReadonly");
			// Export is "false" here but "true" on SSLPinningPinSet. Both are passed as strings,
			// so the flag's value is the text, not a bool.
			def.AddFlag("Export", "false");
			def.Resolvers.SetResolvers("SMARTDEVICE", "ServicesURL", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);
			
			def = new PropDefinition("SSLPinningPinSet", typeof(string).FullName);
			def.DisplayName = "SSL Pinning Pin Set";
			def.Description = "Specify SSL Pinning Server Pin Set to validate https conection";
			def.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE";
			// The default is an empty string rather than left unset, unlike ServicesURL just
			// above, which has no DefaultValue.
			def.DefaultValue = "";

			categories = new List<Attribute>();
			def.AddFlag("Export", "true");
			def.Resolvers.SetResolvers("SMARTDEVICE", "SSLPinningPinSet", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("smart_cache_controller_generation", typeof(string).FullName);
			def.DisplayName = "Smart Devices Cache Management";
			def.Description = "Server notifies Smart Devices when the data requested is up to date in order to avoid network traffic.";
			def.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE";
			// The default is an identifier-style string rather than display text; it is stored as
			// given.
			def.DefaultValue = "idEnableSmartCache";

			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "smart_cache_controller_generation", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			// Crash Reporting.

			def = new PropDefinition("idSDCrashReportingEnabled", typeof(bool).FullName);
			// This and the next two crash reporting settings each carry the Categories flag with
			// "Advanced", as DynamicURL and DynamicURLConfigObj do.
			def.DisplayName = "Enable Crash Reporting";
			def.Description = "Turns on crash reporting for Smart Devices applications. In addition to providing more detailed information than a standard crash log, this option will work even if the application is not installed from the official App Store.";
			def.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE";
			def.DefaultValue = true;
			categories = new List<Attribute>();
			def.AddFlag("Categories", "Advanced");
			def.Resolvers.SetResolvers("SMARTDEVICE", "idSDCrashReportingEnabled", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("idSDCrashReportingFormKey", typeof(string).FullName);
			def.DisplayName = "Crash Reports Form Key";
			def.Description = "Destination of the crash reports (corresponding to the form key for a Google Drive Form). Crash data will be sent to this spreadsheet.";
			def.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE";
			def.DefaultValue = "YOUR_CRASH_REPORTS_FORM_KEY";
			categories = new List<Attribute>();
			def.AddFlag("Categories", "Advanced");
			def.Resolvers.SetResolvers("SMARTDEVICE", "idSDCrashReportingFormKey", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("idSDCrashReportingIncludeLogData", typeof(bool).FullName);
			def.DisplayName = "Include Log Data in Crash Reports";
			def.Description = "Sends the device's log information in the crash report. In Android (prior to Jelly Bean), this requires the READ_LOGS (read sensitive log data) permission.";
			def.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE";
			def.DefaultValue = false;
			categories = new List<Attribute>();
			def.AddFlag("Categories", "Advanced");
			def.Resolvers.SetResolvers("SMARTDEVICE", "idSDCrashReportingIncludeLogData", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("idPrivacyPolicy", typeof(string).FullName);
			def.DisplayName = "Privacy Policy";
			// No DefaultValue and no flags: the plainest form in this method, with only name,
			// type, text, converter, category and resolvers set.
			def.Description = "Public Privacy Policy URL";
			def.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE";

			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "idPrivacyPolicy", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("SD_VisualTestingURL", typeof(string).FullName);
			def.DisplayName = "Visual Testing Repository URL";
			def.Description = "Specifies the URL of the Visual Testing Repository for Mobile UI Tests";
			def.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE";
			def.DefaultValue = "";
			categories = new List<Attribute>();
			// Same OnlyDefault and Export flag pair as ServicesURL. The empty-string default is
			// set explicitly, as on SSLPinningPinSet.
			def.AddFlag("OnlyDefault", "IfReadonly");
			def.AddFlag("Export", "false");
			def.Resolvers.SetResolvers("SMARTDEVICE", "SD_VisualTestingURL", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			#region generators

			// The three generator switches share the \SMARTDEVICE\Generators category. Their
			// defaults are true, false and true in the order they are added.
			def = new PropDefinition("ANDROID", typeof(bool).FullName);
			def.DisplayName = "Generate Android";
			def.Description = "Specify if Android generation is enabled";
			def.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Generators";
			def.DefaultValue = true;
			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "ANDROID", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("HUAWEI", typeof(bool).FullName);
			def.DisplayName = "Generate Huawei";
			def.Description = "Specify if Huawei app is generated";
			def.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Generators";
			def.DefaultValue = false;
			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "HUAWEI", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("IOS", typeof(bool).FullName);
			def.DisplayName = "Generate iOS";
			def.Description = "Specify if Apple generation is enabled";
			def.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Generators";
			def.DefaultValue = true;
			categories = new List<Attribute>();
			def.AddFlag("DisplayName", "Generate Apple");
			def.Resolvers.SetResolvers("SMARTDEVICE", "IOS", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);
			#endregion

			#region android

			// The first of the Android settings, all filed under \SMARTDEVICE\Android Specific
			// until the signing group narrows the path further.
			def = new PropDefinition("AndroidNoCompile", typeof(bool).FullName);
			def.DisplayName = "Skip Android Compilation";
			def.Description = "Skip Android Compilation";
			def.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Android Specific";
			def.DefaultValue = false;
			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "AndroidNoCompile", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			// typeof(String) is the same type as typeof(string), so FullName is "System.String"
			// either way.
			def = new PropDefinition("ANDROID_EXEC_TYPE", typeof(String).FullName);
			def.DisplayName = "Android Execution Type";
			def.Description = "Specifies how the Android application will be executed. Values: Emulator or Device, use the conected device or active emulator, else open the default emulator; EldeRen Project Navigator, the application metadata is generated and can be used in the GPN app installed from Play Store.";
			def.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Android Specific";
			// The default is the text form of an SDAndroidExecutionType member, not the member
			// itself, because the declared value type is a string.
			def.DefaultValue = SDAndroidExecutionType.EmulatorDevice.ToString();
			categories = new List<Attribute>();
			def.AddFlag("OnlyDefault", "IfNotApply");
			// StoreValueByUser is added with an empty string as its value. Every definition
			// carrying this flag in this method also carries Export "false".
			def.AddFlag("StoreValueByUser", "");
			// The only definition in this method that carries the SerializeToMetadata flag.
			def.AddFlag("SerializeToMetadata", "true");
			def.AddFlag("Export", "false");
			def.Resolvers.SetResolvers("SMARTDEVICE", "ANDROID_EXEC_TYPE", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			// The value type is a custom directory type named by assembly-qualified string, so the
			// property holds that type rather than a plain string.
			def = new PropDefinition("ANDROID_SDK_DIR", "Jalnora.Elderen.Common.CustomTypes.DirectoryType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Android SDK directory";
			def.Description = "Path to the root of Android SDK";
			def.ConverterTypeName = "";
			def.Category = @"\SMARTDEVICE\Android Specific";
			categories = new List<Attribute>();
			def.AddFlag("StoreValueByUser", "");
			def.AddFlag("Export", "false");			
			def.Resolvers.SetResolvers("SMARTDEVICE", "ANDROID_SDK_DIR", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("JDK_DIR", "Jalnora.Elderen.Common.CustomTypes.DirectoryType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "JDK Directory";
			def.Description = "Path to the root of Java JDK";
			def.ConverterTypeName = "";
			def.Category = @"\SMARTDEVICE\Android Specific";
			categories = new List<Attribute>();
			def.AddFlag("StoreValueByUser", "");
			def.AddFlag("Export", "false");
			def.Resolvers.SetResolvers("SMARTDEVICE", "JDK_DIR", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("AndroidCopyAPKToCloud", typeof(bool).FullName);
			def.DisplayName = "Android Copy APK to Cloud";
			def.Description = "Android Copy APK to Cloud";
			def.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Android Specific";
			def.DefaultValue = true;
			categories = new List<Attribute>();
			def.AddFlag("Export", "true");
			def.AddFlag("DisplayName", "Copy APK to Cloud");
			def.Resolvers.SetResolvers("SMARTDEVICE", "AndroidCopyAPKToCloud", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("AndroidCopyAPKToTomcat", typeof(bool).FullName);
			def.DisplayName = "Android Copy APK to Tomcat";
			def.Description = "Android Copy APK to Tomcat";
			def.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Android Specific";
			def.DefaultValue = true;
			categories = new List<Attribute>();
			def.AddFlag("Export", "true");
			def.AddFlag("DisplayName", "Copy APK to Tomcat");
			def.Resolvers.SetResolvers("SMARTDEVICE", "AndroidCopyAPKToTomcat", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("GradleOptions", typeof(string).FullName);
			def.DisplayName = "Gradle Options";
			def.Description = "Check https://docs.gradle.org/current/userguide/command_line_interface.html for more information.";
			def.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Android Specific";
			// One string holding several space-separated options. The JVM flag -Xmx3072m sets a
			// maximum heap of 3072 MB; changing any option means editing this whole string.
			def.DefaultValue = @"--no-daemon --parallel -Dorg.gradle.jvmargs=-Xmx3072m -Dorg.gradle.internal.launcher.welcomeMessageEnabled=false";
			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "GradleOptions", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("InformationOnRequests", typeof(bool).FullName);
			def.DisplayName = "Include Network Id in Client Information";
			def.Description = "Include Network Id in Client Information";
			// A bool property with no DefaultValue, unlike the other bool settings around it.
			def.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName; 
			def.Category = @"\SMARTDEVICE\Android Specific";
			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "InformationOnRequests", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("CompilationMode", typeof(string).FullName);
			def.DisplayName = "Compilation Mode";
			def.Description = "Compilation Mode";
			def.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Android Specific";
			// The default is an identifier-style string, like the other settings that use
			// StandardValuesConverter.
			def.DefaultValue = "COMPILATION_MODE_DEVELOPMENT";
			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "CompilationMode", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("idAndroidMapsApi", typeof(string).FullName);
			def.DisplayName = "Android Maps API";
			def.Description = "API used to display SD Maps controls in Android.";
			// The converter is named by string because it lives in Jalnora.Elderen.Common. The
			// default MAPS_GOOGLE_V2 must be one of the values this converter accepts.
			def.ConverterTypeName = "Jalnora.Elderen.Common.Converters.MapsServiceTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\SMARTDEVICE\Android Specific";
			def.DefaultValue = "MAPS_GOOGLE_V2";
			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "idAndroidMapsApi", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("idAndroidMapsApiKey", typeof(string).FullName);
			def.DisplayName = "Android Maps API Key";
			// A string property with no default and no flags, so it keeps whatever initial value
			// PropDefinition gives and none of the flag-driven behaviour set on other settings.
			def.Description = "API Key for Android Maps. Depending on the selected API, may have to be generated from a fingerprint of the certificate used for signing, and from the application's package name.";
			def.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Android Specific";
			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "idAndroidMapsApiKey", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("KEYSTORE_FILE", "Jalnora.Elderen.Common.CustomTypes.FileType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Key Store File";
			def.Description = "File required for signing Android applications. A debug certificate will be used if left empty. Note that you should apply your own key before releasing the application.";
			def.ConverterTypeName = ""; 
			// Three-level category path. The four signing settings that follow all use it and all
			// set Export to "false".
			def.Category = @"\SMARTDEVICE\Android Specific\Application Signing";
			categories = new List<Attribute>();
			def.AddFlag("Export", "false");
			def.Resolvers.SetResolvers("SMARTDEVICE", "KEYSTORE_FILE", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("idKeyAlias", typeof(string).FullName);
			def.DisplayName = "Key Alias";
			// The description's note about using only the first 8 characters is text only; nothing
			// here trims or checks the alias.
			def.Description = "Alias for the key. Only the first 8 characters are used.";
			def.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Android Specific\Application Signing";
			categories = new List<Attribute>();
			def.AddFlag("Export", "false");
			def.Resolvers.SetResolvers("SMARTDEVICE", "idKeyAlias", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("KEYSTORE_PASSWORD", typeof(string).FullName);
			def.DisplayName = "Store Password";
			def.Description = "Password for the keystore.";
			def.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Android Specific\Application Signing";
			categories = new List<Attribute>();
			// Attaches IsPasswordAttribute to the attribute array. It is attached only here, on
			// KEY_PASSWORD and on MAC_PASS.
			categories.Add(new IsPasswordAttribute());
			def.AddFlag("Export", "false");
			def.Resolvers.SetResolvers("SMARTDEVICE", "KEYSTORE_PASSWORD", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("KEY_PASSWORD", typeof(string).FullName);
			def.DisplayName = "Key Password";
			def.Description = "Password for the key (identified by the alias).";
			def.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Android Specific\Application Signing";
			categories = new List<Attribute>();
			categories.Add(new IsPasswordAttribute());
			def.AddFlag("Export", "false");
			def.Resolvers.SetResolvers("SMARTDEVICE", "KEY_PASSWORD", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);
			#endregion

			#region Ios
			// The version is stored as a string, so "16.0" keeps its exact written form and is not
			// turned into a number.
			def = new PropDefinition("idIOS_REQUIRED_XCODE_VERSION", typeof(string).FullName);
			def.DisplayName = "Required Xcode version";
			def.Description = "The Xcode version to use when compiling modules";
			def.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Apple Specific";
			def.DefaultValue = "16.0";
			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "idIOS_REQUIRED_XCODE_VERSION", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("idIOS_FLEXIBLE_CLIENT_UPDATE_POLICY", typeof(string).FullName);
			def.DisplayName = "Flexible client update policy";
			// A verbatim multi-line string: the line breaks and the leading tabs and spaces of the
			// following lines become part of the description text.
			def.Description = @"Determines the update policy of the flexible client referenced by the generated application. 
			  Values:
			  Defined by Generator -> The generated application uses the flexible client version released with the installed generator.
			  Custom -> Enables you to set a specific flexible client version in the 'Flexible client version' property.";
			def.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Apple Specific";
			// The default is an identifier-style string, not the display text "Defined by
			// Generator" mentioned in the description.
			def.DefaultValue = "idDefinedByGenerator";
			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "idIOS_FLEXIBLE_CLIENT_UPDATE_POLICY", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			// Has no default; the description above ties its use to the Custom update policy, but
			// nothing in this method links the two properties.
			def = new PropDefinition("idIOS_FLEXIBLE_CLIENT_VERSION", typeof(string).FullName);
			def.DisplayName = "Flexible client version";
			def.Description = "The version of the flexible client to compile against";
			def.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Apple Specific";
			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "idIOS_FLEXIBLE_CLIENT_VERSION", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("idIOS_MINIMUM_DEPLOYMENT_TARGET", typeof(string).FullName);
			def.DisplayName = "iOS Deployment Target";
			def.Description = "The minimum iOS deployment target to use when generating the Xcode project";
			def.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Apple Specific";
			// The three deployment-target defaults are "15.0", "18.0" and "10.0", each a string
			// like the required version above.
			def.DefaultValue = "15.0";
			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "idIOS_MINIMUM_DEPLOYMENT_TARGET", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("idTVOS_MINIMUM_DEPLOYMENT_TARGET", typeof(string).FullName);
			def.DisplayName = "tvOS Deployment Target";
			def.Description = "The minimum tvOS deployment target to use when generating the Xcode project";
			def.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Apple Specific";
			def.DefaultValue = "18.0";
			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "idTVOS_MINIMUM_DEPLOYMENT_TARGET", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("idWATCHOS_MINIMUM_DEPLOYMENT_TARGET", typeof(string).FullName);
			def.DisplayName = "watchOS Deployment Target";
			def.Description = "The minimum watchOS deployment target to use when generating the Xcode project";
			def.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Apple Specific";
			def.DefaultValue = "10.0";
			categories = new List<Attribute>();
			def.Resolvers.SetResolvers("SMARTDEVICE", "idWATCHOS_MINIMUM_DEPLOYMENT_TARGET", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("EXEC_TYPE", typeof(string).FullName);
			def.DisplayName = "Execution Type";
			def.Description = "Execution Type";
			def.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Apple Specific";
			// As with ANDROID_EXEC_TYPE, the default is the text form of an enum-style member,
			// matching the declared string type.
			def.DefaultValue = SDIOSExecutionType.KBN.ToString();
			categories = new List<Attribute>();
			def.AddFlag("DisplayName", "Apple Execution Type");
			def.AddFlag("StoreValueByUser", "");
			def.AddFlag("Export", "false");
			def.Resolvers.SetResolvers("SMARTDEVICE", "EXEC_TYPE", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("EXEC_IOS_DIST_METHOD", typeof(string).FullName);
			def.DisplayName = "Apple Distribution Method";
			def.Description = "Indicates what type of distribution should be used";
			def.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Apple Specific";
			def.DefaultValue = SDIOSDistributionMethod.Development.ToString();
			categories = new List<Attribute>();
			def.AddFlag("StoreValueByUser", "");
			def.AddFlag("Export", "false");
			def.AddFlag("DisplayName", "Distribution Method");
			def.Resolvers.SetResolvers("SMARTDEVICE", "EXEC_IOS_DIST_METHOD", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			// The DisplayName flag repeats the same text as the DisplayName property, unlike the
			// other definitions with this flag.
			def = new PropDefinition("EXEC_IOS_SIM", "Jalnora.Elderen.Common.CustomTypes.ExecSimulator, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "iOS Simulator";
			def.Description = "iOS Simulator";
			def.ConverterTypeName = "";
			def.Category = @"\SMARTDEVICE\Apple Specific";
			categories = new List<Attribute>();
			def.AddFlag("StoreValueByUser", "");
			def.AddFlag("Export", "false");
			def.AddFlag("DisplayName", "iOS Simulator");
			def.Resolvers.SetResolvers("SMARTDEVICE", "EXEC_IOS_SIM", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("EXEC_DEVICE", "Jalnora.Elderen.Common.CustomTypes.ExecSmartDevice, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Execution Device";
			def.Description = "Execution Device";
			def.ConverterTypeName = "";
			def.Category = @"\SMARTDEVICE\Apple Specific";
			categories = new List<Attribute>();
			def.AddFlag("StoreValueByUser", "");
			def.AddFlag("Export", "false");
			def.Resolvers.SetResolvers("SMARTDEVICE", "EXEC_DEVICE", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			// The three Mac connection settings share the same flags, StoreValueByUser and Export
			// "false", and have no defaults.
			def = new PropDefinition("MAC_HOST", typeof(string).FullName);
			def.DisplayName = "Mac Host";
			def.Description = "Mac Host";
			def.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Apple Specific";
			categories = new List<Attribute>();
			def.AddFlag("StoreValueByUser", "");
			def.AddFlag("Export", "false");
			def.Resolvers.SetResolvers("SMARTDEVICE", "MAC_HOST", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			def = new PropDefinition("MAC_USER", typeof(string).FullName);
			def.DisplayName = "Mac User";
			def.Description = "Mac User";
			def.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Apple Specific";
			categories = new List<Attribute>();
			def.AddFlag("StoreValueByUser", "");
			def.AddFlag("Export", "false");
			def.Resolvers.SetResolvers("SMARTDEVICE", "MAC_USER", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);

			// The last definition added. Like the two keystore passwords it is a plain string
			// value marked only by IsPasswordAttribute.
			def = new PropDefinition("MAC_PASS", typeof(string).FullName);
			def.DisplayName = "Mac Password";
			def.Description = "Mac Password";
			def.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			def.Category = @"\SMARTDEVICE\Apple Specific";
			categories = new List<Attribute>();
			categories.Add(new IsPasswordAttribute());
			def.AddFlag("StoreValueByUser", "");
			def.AddFlag("Export", "false");			
			def.Resolvers.SetResolvers("SMARTDEVICE", "MAC_PASS", m_parentResolver, m_factory);

			def.Attributes = categories.ToArray();
			properties.Add(def);
			#endregion
		}
		#endregion
	}
}
