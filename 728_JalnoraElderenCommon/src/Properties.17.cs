/*
 * Typed static accessors for a group of generator settings kept in an IPropertyBag, declared in
 * the nested partial class CSHARP so that more members of the same class can sit in other files.
 * Each setting follows one pattern: a _DisplayName property gives its label, a Get method reads
 * the bag through GetPropertyValue<T> using the setting's key constant, and a Set method writes
 * the same key through SetPropertyValue. Each getter's type argument (string, bool, int,
 * KBObjectReference or ExeFileType) matches what its paired setter stores. Setters for enumerated
 * settings first pass the value to Properties.ValueInConstants with that setting's nested _Values
 * type, and only then store it.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class CSHARP
		{
			/// <summary>
			/// These methods keep no state of their own: the value lives only in the bag passed in,
			/// so calls on different bags are independent. A null bag makes the interface call
			/// throw NullReferenceException.
			/// </summary>
			public static string GetDeployVirtualDirectory(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.DeployVirtualDirectory);
			}
			/// <summary>
			/// Stored with no ValueInConstants check, so any string, null and empty included, is
			/// handed straight to SetPropertyValue. Compare this with the enumerated setters
			/// further down, which check first.
			/// </summary>
			public static void SetDeployVirtualDirectory(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.CSHARP.DeployVirtualDirectory, value);
			}
			/// <summary>
			/// The label is a fixed literal, not the key constant, so renaming the DeployServerUrl
			/// key would leave this label unchanged.
			/// </summary>
			public static string DeployServerUrl_DisplayName
			{
				get
				{
					return "Deploy Server URL";
				}
			}
			/// <summary>
			/// The result is read under the same key constant that SetDeployServerUrl writes. Both
			/// methods name Properties.CSHARP.DeployServerUrl, so a change to that constant moves
			/// both together.
			/// </summary>
			public static string GetDeployServerUrl(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.DeployServerUrl);
			}
			public static void SetDeployServerUrl(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.CSHARP.DeployServerUrl, value);
			}
			/// <summary>
			/// The label is a literal separate from the key, like most settings in this class. The
			/// Dkl ones are the exception and return their key instead.
			/// </summary>
			public static string DeployToCloudSettingsChanged_DisplayName
			{
				get
				{
					return "Deploy To Cloud Settings Changed";
				}
			}
			/// <summary>
			/// GetPropertyValue&lt;bool&gt; fixes the result type. The stored value normally comes
			/// from the bool parameter of SetDeployToCloudSettingsChanged, so the pair agrees on
			/// type as long as writers go through it.
			/// </summary>
			public static bool GetDeployToCloudSettingsChanged(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.CSHARP.DeployToCloudSettingsChanged);
			}
			public static void SetDeployToCloudSettingsChanged(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.CSHARP.DeployToCloudSettingsChanged, value);
			}
			/// <summary>
			/// Returns the key constant itself rather than a literal. The label and the bag key are
			/// therefore one value: the string shown here is exactly the key GetDklActions reads,
			/// and changing the constant changes both.
			/// </summary>
			public static string DklActions_DisplayName
			{
				get
				{
					return Properties.CSHARP.DklActions;
				}
			}
			/// <summary>
			/// A free-form string. Neither side of this pair checks it against a list of allowed
			/// values.
			/// </summary>
			public static string GetDklActions(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.DklActions);
			}
			public static void SetDklActions(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.CSHARP.DklActions, value);
			}
			/// <summary>
			/// Same scheme as DklActions_DisplayName: the label is the DklAddins key constant, not
			/// separate text.
			/// </summary>
			public static string DklAddins_DisplayName
			{
				get
				{
					return Properties.CSHARP.DklAddins;
				}
			}
			public static string GetDklAddins(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.DklAddins);
			}
			public static void SetDklAddins(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.CSHARP.DklAddins, value);
			}
			/// <summary>
			/// This label is used only for display and is never passed to the bag, so editing its
			/// text does not affect stored values.
			/// </summary>
			public static string CheckReferentialIntegrityForExternalTables_DisplayName
			{
				get
				{
					return "Check referential integrity for External Tables";
				}
			}
			/// <summary>
			/// Read back as a plain string with no check, even though the setter restricts input to
			/// CheckReferentialIntegrityForExternalTables_Values. A value written into the bag
			/// directly through SetPropertyValue comes back unfiltered.
			/// </summary>
			public static string GetCheckReferentialIntegrityForExternalTables(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.CheckReferentialIntegrityForExternalTables);
			}
			public static void SetCheckReferentialIntegrityForExternalTables(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check runs before the store, so if ValueInConstants throws on a value
				// outside the constants, the bag keeps its previous value. Any value the check
				// returns is discarded; only an exception from the call can keep the store from
				// running.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.CheckReferentialIntegrityForExternalTables_Values));
				properties.SetPropertyValue(Properties.CSHARP.CheckReferentialIntegrityForExternalTables, value);
			}
			public static string ClrStoredProcedureGeneration_DisplayName
			{
				get
				{
					return "CLR Stored Procedure Generation";
				}
			}
			/// <summary>
			/// An integer-valued enumerated setting. The getter returns the stored int as is and
			/// does not map it back to a constant name.
			/// </summary>
			public static int GetClrStoredProcedureGeneration(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.CSHARP.ClrStoredProcedureGeneration);
			}
			public static void SetClrStoredProcedureGeneration(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				// The int itself goes to ValueInConstants together with
				// ClrStoredProcedureGeneration_Values, so the same helper is called with an int
				// here and with a string for the string-valued settings.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.ClrStoredProcedureGeneration_Values));
				properties.SetPropertyValue(Properties.CSHARP.ClrStoredProcedureGeneration, value);
			}
			public static string ConnectionStringKey_DisplayName
			{
				get
				{
					return "Connection String Key";
				}
			}
			/// <summary>
			/// An unchecked string read. An empty or null value stored earlier is returned as
			/// whatever the bag gives back for it.
			/// </summary>
			public static string GetConnectionStringKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.ConnectionStringKey);
			}
			/// <summary>
			/// No allowed-values list applies, so any key name is accepted and stored.
			/// </summary>
			public static void SetConnectionStringKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.CSHARP.ConnectionStringKey, value);
			}
			/// <summary>
			/// The label is the DklDsetErrormanagement key constant, while the stored value is a
			/// bool.
			/// </summary>
			public static string DklDsetErrormanagement_DisplayName
			{
				get
				{
					return Properties.CSHARP.DklDsetErrormanagement;
				}
			}
			/// <summary>
			/// A bool read under the same key that the display name returns.
			/// </summary>
			public static bool GetDklDsetErrormanagement(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.CSHARP.DklDsetErrormanagement);
			}
			public static void SetDklDsetErrormanagement(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.CSHARP.DklDsetErrormanagement, value);
			}
			/// <summary>
			/// The label is the key constant, and the value read under it is an int.
			/// </summary>
			public static string DklMdlPermissionBaseId_DisplayName
			{
				get
				{
					return Properties.CSHARP.DklMdlPermissionBaseId;
				}
			}
			/// <summary>
			/// Returned as an int with no range handling.
			/// </summary>
			public static int GetDklMdlPermissionBaseId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.CSHARP.DklMdlPermissionBaseId);
			}
			/// <summary>
			/// An unchecked int: zero, negatives and int.MaxValue all reach SetPropertyValue
			/// unchanged. Contrast SetTargetFramework, whose int is checked first.
			/// </summary>
			public static void SetDklMdlPermissionBaseId(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.CSHARP.DklMdlPermissionBaseId, value);
			}
			public static string DklOptimizedForremoting_DisplayName
			{
				get
				{
					// The label again equals the key constant, so code that shows this label and
					// code that reads the bag use the same string.
					return Properties.CSHARP.DklOptimizedForremoting;
				}
			}
			public static bool GetDklOptimizedForremoting(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.CSHARP.DklOptimizedForremoting);
			}
			public static void SetDklOptimizedForremoting(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.CSHARP.DklOptimizedForremoting, value);
			}
			public static string DklPreserveCasing_DisplayName
			{
				get
				{
					return Properties.CSHARP.DklPreserveCasing;
				}
			}
			/// <summary>
			/// A bool pair. The setter below has no validation, since both bool values are
			/// accepted.
			/// </summary>
			public static bool GetDklPreserveCasing(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.CSHARP.DklPreserveCasing);
			}
			public static void SetDklPreserveCasing(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.CSHARP.DklPreserveCasing, value);
			}
			/// <summary>
			/// Only the label text; the matching getter and setter use the
			/// ReadUncommitedForBusinessComponent key, not this string.
			/// </summary>
			public static string ReadUncommitedForBusinessComponent_DisplayName
			{
				get
				{
					return "Read Uncommited For BusinessComponent";
				}
			}
			/// <summary>
			/// Returns the raw stored string; nothing here checks it against
			/// ReadUncommitedForBusinessComponent_Values.
			/// </summary>
			public static string GetReadUncommitedForBusinessComponent(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.ReadUncommitedForBusinessComponent);
			}
			public static void SetReadUncommitedForBusinessComponent(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checks first, then stores, against this setting's own _Values type.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.ReadUncommitedForBusinessComponent_Values));
				properties.SetPropertyValue(Properties.CSHARP.ReadUncommitedForBusinessComponent, value);
			}
			public static string ReadUncommitedForDataProvider_DisplayName
			{
				get
				{
					return "Read Uncommited For DataProvider";
				}
			}
			/// <summary>
			/// A separate key from the business-component variant, so reading one never reflects a
			/// write to the other.
			/// </summary>
			public static string GetReadUncommitedForDataProvider(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.ReadUncommitedForDataProvider);
			}
			public static void SetReadUncommitedForDataProvider(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Same check-then-store order as SetReadUncommitedForBusinessComponent, but
				// validated against ReadUncommitedForDataProvider_Values.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.ReadUncommitedForDataProvider_Values));
				properties.SetPropertyValue(Properties.CSHARP.ReadUncommitedForDataProvider, value);
			}
			public static string DklReorPath_DisplayName
			{
				get
				{
					return Properties.CSHARP.DklReorPath;
				}
			}
			/// <summary>
			/// A path held as a plain string. This pair does not parse, normalize or check for
			/// existence, so "a\b" and "a\b\" are stored as distinct values.
			/// </summary>
			public static string GetDklReorPath(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.DklReorPath);
			}
			public static void SetDklReorPath(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.CSHARP.DklReorPath, value);
			}
			public static string TargetFramework_DisplayName
			{
				get
				{
					return "Target Framework";
				}
			}
			/// <summary>
			/// An int-valued enumerated setting, read back without translation.
			/// </summary>
			public static int GetTargetFramework(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.CSHARP.TargetFramework);
			}
			public static void SetTargetFramework(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				// The int is checked against TargetFramework_Values before the store. A value
				// outside that set is stopped only if ValueInConstants throws.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.TargetFramework_Values));
				properties.SetPropertyValue(Properties.CSHARP.TargetFramework, value);
			}
			public static string ManuallyConfigureEnterpriseLibrary_DisplayName
			{
				get
				{
					return "Manually configure Enterprise Library";
				}
			}
			/// <summary>
			/// A bool read; only true or false can come from a setter of this pair.
			/// </summary>
			public static bool GetManuallyConfigureEnterpriseLibrary(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.CSHARP.ManuallyConfigureEnterpriseLibrary);
			}
			public static void SetManuallyConfigureEnterpriseLibrary(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.CSHARP.ManuallyConfigureEnterpriseLibrary, value);
			}
			public static string DklUseTrnReorg_DisplayName
			{
				get
				{
					// The label equals the DklUseTrnReorg key constant.
					return Properties.CSHARP.DklUseTrnReorg;
				}
			}
			public static bool GetDklUseTrnReorg(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.CSHARP.DklUseTrnReorg);
			}
			public static void SetDklUseTrnReorg(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.CSHARP.DklUseTrnReorg, value);
			}
			public static string GenerateDeveloperMenuMakefile_DisplayName
			{
				get
				{
					return "Generate developer menu makefile";
				}
			}
			/// <summary>
			/// Returned unchecked, although SetGenerateDeveloperMenuMakefile validates what it
			/// writes.
			/// </summary>
			public static string GetGenerateDeveloperMenuMakefile(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.GenerateDeveloperMenuMakefile);
			}
			public static void SetGenerateDeveloperMenuMakefile(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Validated against GenerateDeveloperMenuMakefile_Values and then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.GenerateDeveloperMenuMakefile_Values));
				properties.SetPropertyValue(Properties.CSHARP.GenerateDeveloperMenuMakefile, value);
			}
			public static string EnableManagement_DisplayName
			{
				get
				{
					return "Enable Management";
				}
			}
			public static string GetEnableManagement(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.EnableManagement);
			}
			public static void SetEnableManagement(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Same check-then-store order, against EnableManagement_Values.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.EnableManagement_Values));
				properties.SetPropertyValue(Properties.CSHARP.EnableManagement, value);
			}
			public static string AfterCommit_DisplayName
			{
				get
				{
					return "After commit";
				}
			}
			/// <summary>
			/// Returns the stored KBObjectReference as typed. Finding the object it names is left
			/// to the caller.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetAfterCommit(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Properties.CSHARP.AfterCommit);
			}
			public static void SetAfterCommit(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				// References are not validated, so null or any KBObjectReference is passed to
				// SetPropertyValue as is.
				properties.SetPropertyValue(Properties.CSHARP.AfterCommit, value);
			}
			public static string AfterConnect_DisplayName
			{
				get
				{
					return "After connect";
				}
			}
			/// <summary>
			/// The connect hooks have keys of their own, separate from the commit and rollback
			/// hooks.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetAfterConnect(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Properties.CSHARP.AfterConnect);
			}
			public static void SetAfterConnect(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.CSHARP.AfterConnect, value);
			}
			public static string AfterRollback_DisplayName
			{
				get
				{
					return "After rollback";
				}
			}
			/// <summary>
			/// Read from the AfterRollback key; the BeforeRollback value is stored separately.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetAfterRollback(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Properties.CSHARP.AfterRollback);
			}
			public static void SetAfterRollback(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.CSHARP.AfterRollback, value);
			}
			/// <summary>
			/// Each of the six Before/After Connect, Commit and Rollback settings has its own key,
			/// so setting AfterCommit leaves BeforeCommit untouched.
			/// </summary>
			public static string BeforeCommit_DisplayName
			{
				get
				{
					return "Before commit";
				}
			}
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetBeforeCommit(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Properties.CSHARP.BeforeCommit);
			}
			public static void SetBeforeCommit(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				// Like the other hook setters, the reference is not checked against any constants
				// type.
				properties.SetPropertyValue(Properties.CSHARP.BeforeCommit, value);
			}
			public static string BeforeConnect_DisplayName
			{
				get
				{
					return "Before connect";
				}
			}
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetBeforeConnect(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Properties.CSHARP.BeforeConnect);
			}
			public static void SetBeforeConnect(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.CSHARP.BeforeConnect, value);
			}
			public static string BeforeRollback_DisplayName
			{
				get
				{
					return "Before rollback";
				}
			}
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetBeforeRollback(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Properties.CSHARP.BeforeRollback);
			}
			public static void SetBeforeRollback(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				// The last of the six hook setters; it writes only the BeforeRollback key.
				properties.SetPropertyValue(Properties.CSHARP.BeforeRollback, value);
			}
			public static string ExpandDynamicCalls_DisplayName
			{
				get
				{
					return "Expand dynamic calls";
				}
			}
			public static string GetExpandDynamicCalls(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.ExpandDynamicCalls);
			}
			public static void SetExpandDynamicCalls(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against ExpandDynamicCalls_Values before it is written.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.ExpandDynamicCalls_Values));
				properties.SetPropertyValue(Properties.CSHARP.ExpandDynamicCalls, value);
			}
			public static string ExposeDescriptiveMetadata_DisplayName
			{
				get
				{
					return "Expose descriptive metadata";
				}
			}
			public static string GetExposeDescriptiveMetadata(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.ExposeDescriptiveMetadata);
			}
			public static void SetExposeDescriptiveMetadata(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Validated against ExposeDescriptiveMetadata_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.ExposeDescriptiveMetadata_Values));
				properties.SetPropertyValue(Properties.CSHARP.ExposeDescriptiveMetadata, value);
			}
			public static string FieldExit_DisplayName
			{
				get
				{
					return "Field exit";
				}
			}
			public static string GetFieldExit(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.FieldExit);
			}
			public static void SetFieldExit(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against FieldExit_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.FieldExit_Values));
				properties.SetPropertyValue(Properties.CSHARP.FieldExit, value);
			}
			public static string FirstDayOfWeek_DisplayName
			{
				get
				{
					return "First day of week";
				}
			}
			/// <summary>
			/// Stored as a string, not a DayOfWeek or an int, so callers compare it with the string
			/// constants in FirstDayOfWeek_Values.
			/// </summary>
			public static string GetFirstDayOfWeek(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.FirstDayOfWeek);
			}
			public static void SetFirstDayOfWeek(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// A day string outside FirstDayOfWeek_Values goes through the check before it
				// could reach the bag.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.FirstDayOfWeek_Values));
				properties.SetPropertyValue(Properties.CSHARP.FirstDayOfWeek, value);
			}
			public static string GenerateOdataInterface_DisplayName
			{
				get
				{
					return "Generate OData interface";
				}
			}
			public static string GetGenerateOdataInterface(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.GenerateOdataInterface);
			}
			public static void SetGenerateOdataInterface(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The OData and OpenAPI settings below are independent keys with separate _Values
				// types, so enabling one does not imply the other.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.GenerateOdataInterface_Values));
				properties.SetPropertyValue(Properties.CSHARP.GenerateOdataInterface, value);
			}
			public static string GenerateOpenAPIInterface_DisplayName
			{
				get
				{
					return "Generate OpenAPI interface";
				}
			}
			public static string GetGenerateOpenAPIInterface(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.GenerateOpenAPIInterface);
			}
			public static void SetGenerateOpenAPIInterface(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against GenerateOpenAPIInterface_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.GenerateOpenAPIInterface_Values));
				properties.SetPropertyValue(Properties.CSHARP.GenerateOpenAPIInterface, value);
			}
			public static string HardlyEverTtlMins_DisplayName
			{
				get
				{
					return "Hardly ever TTL(mins)";
				}
			}
			/// <summary>
			/// A minutes count held as an int. This pair does no unit conversion: 90 is stored and
			/// returned as 90, not as 1.5 hours.
			/// </summary>
			public static int GetHardlyEverTtlMins(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.CSHARP.HardlyEverTtlMins);
			}
			public static void SetHardlyEverTtlMins(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				// No range check, so 0 or -5 is stored unchanged.
				properties.SetPropertyValue(Properties.CSHARP.HardlyEverTtlMins, value);
			}
			public static string HelpKeyword_DisplayName
			{
				get
				{
					// The label is the HelpKeyword key constant while the value is an int, so the
					// label text says nothing about the stored number.
					return Properties.CSHARP.HelpKeyword;
				}
			}
			public static int GetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.CSHARP.HelpKeyword);
			}
			public static void SetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.CSHARP.HelpKeyword, value);
			}
			public static string HelpFilesBaseUrl_DisplayName
			{
				get
				{
					return "Help files base URL";
				}
			}
			public static string GetHelpFilesBaseUrl(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Returned exactly as stored. No URL parsing or trailing-slash handling happens
				// here, so "x/" and "x" stay distinct values.
				return properties.GetPropertyValue<string>(Properties.CSHARP.HelpFilesBaseUrl);
			}
			public static void SetHelpFilesBaseUrl(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.CSHARP.HelpFilesBaseUrl, value);
			}
			public static string FastFirstRows_DisplayName
			{
				get
				{
					return "Fast first rows";
				}
			}
			public static string GetFastFirstRows(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.FastFirstRows);
			}
			public static void SetFastFirstRows(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against FastFirstRows_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.FastFirstRows_Values));
				properties.SetPropertyValue(Properties.CSHARP.FastFirstRows, value);
			}
			public static string PackageReferences_DisplayName
			{
				get
				{
					return "PackageReferences";
				}
			}
			public static string GetPackageReferences(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// A single string holds the whole value. The pair does not split or parse it into
				// separate references.
				return properties.GetPropertyValue<string>(Properties.CSHARP.PackageReferences);
			}
			public static void SetPackageReferences(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.CSHARP.PackageReferences, value);
			}
			public static string EnableDatepicker_DisplayName
			{
				get
				{
					return "Enable Datepicker";
				}
			}
			public static string GetEnableDatepicker(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.EnableDatepicker);
			}
			public static void SetEnableDatepicker(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Validated against EnableDatepicker_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.EnableDatepicker_Values));
				properties.SetPropertyValue(Properties.CSHARP.EnableDatepicker, value);
			}
			public static string WebServer_DisplayName
			{
				get
				{
					return "Web Server";
				}
			}
			public static string GetWebServer(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.WebServer);
			}
			public static void SetWebServer(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against WebServer_Values before the store.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.WebServer_Values));
				properties.SetPropertyValue(Properties.CSHARP.WebServer, value);
			}
			public static string InternetExplorerCompatibilityMode_DisplayName
			{
				get
				{
					return "Internet Explorer compatibility mode";
				}
			}
			public static string GetInternetExplorerCompatibilityMode(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.InternetExplorerCompatibilityMode);
			}
			public static void SetInternetExplorerCompatibilityMode(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against InternetExplorerCompatibilityMode_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.InternetExplorerCompatibilityMode_Values));
				properties.SetPropertyValue(Properties.CSHARP.InternetExplorerCompatibilityMode, value);
			}
			public static string IisVersion_DisplayName
			{
				get
				{
					return "IIS Version";
				}
			}
			/// <summary>
			/// The version is kept as a string chosen from IisVersion_Values, not as a number, so
			/// ordering comparisons would have to parse it.
			/// </summary>
			public static string GetIisVersion(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.IisVersion);
			}
			public static void SetIisVersion(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.IisVersion_Values));
				properties.SetPropertyValue(Properties.CSHARP.IisVersion, value);
			}
			public static string InitializeNotReferencedAttributes_DisplayName
			{
				get
				{
					return "Initialize not referenced attributes";
				}
			}
			public static string GetInitializeNotReferencedAttributes(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.InitializeNotReferencedAttributes);
			}
			public static void SetInitializeNotReferencedAttributes(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against InitializeNotReferencedAttributes_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.InitializeNotReferencedAttributes_Values));
				properties.SetPropertyValue(Properties.CSHARP.InitializeNotReferencedAttributes, value);
			}
			public static string IsWebGenerator_DisplayName
			{
				get
				{
					return "Is web generator";
				}
			}
			public static bool GetIsWebGenerator(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.CSHARP.IsWebGenerator);
			}
			public static void SetIsWebGenerator(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				// An unchecked bool; either value is accepted.
				properties.SetPropertyValue(Properties.CSHARP.IsWebGenerator, value);
			}
			public static string IsolationLevel_DisplayName
			{
				get
				{
					return "Isolation level";
				}
			}
			public static string GetIsolationLevel(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.IsolationLevel);
			}
			public static void SetIsolationLevel(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The isolation level is a string validated against IsolationLevel_Values, not a
				// System.Data.IsolationLevel enum value.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.IsolationLevel_Values));
				properties.SetPropertyValue(Properties.CSHARP.IsolationLevel, value);
			}
			public static string JavaInterpreterPath_DisplayName
			{
				get
				{
					return "Java interpreter path";
				}
			}
			public static Jalnora.Elderen.Common.CustomTypes.ExeFileType GetJavaInterpreterPath(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Held as ExeFileType rather than string, so callers pass and receive that type.
				// No check that the file exists happens in this pair.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ExeFileType>(Properties.CSHARP.JavaInterpreterPath);
			}
			public static void SetJavaInterpreterPath(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ExeFileType value)
			{
				// The ExeFileType value is stored without validation.
				properties.SetPropertyValue(Properties.CSHARP.JavaInterpreterPath, value);
			}
			public static string JavascriptDebugMode_DisplayName
			{
				get
				{
					return "Javascript debug mode";
				}
			}
			public static string GetJavascriptDebugMode(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.JavascriptDebugMode);
			}
			public static void SetJavascriptDebugMode(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against JavascriptDebugMode_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.JavascriptDebugMode_Values));
				properties.SetPropertyValue(Properties.CSHARP.JavascriptDebugMode, value);
			}
			public static string JoinType_DisplayName
			{
				get
				{
					return "Join type";
				}
			}
			public static string GetJoinType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.JoinType);
			}
			public static void SetJoinType(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Validated against JoinType_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.JoinType_Values));
				properties.SetPropertyValue(Properties.CSHARP.JoinType, value);
			}
			public static string CancelKey_DisplayName
			{
				get
				{
					return "Cancel key";
				}
			}
			/// <summary>
			/// The key settings from CancelKey through NextRecordKey each have their own bag key
			/// and _Values type. No setter compares one key setting with another, so two of them
			/// may hold the same value.
			/// </summary>
			public static string GetCancelKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.CancelKey);
			}
			public static void SetCancelKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against CancelKey_Values only. Whether another key setting already uses
				// the same value is not checked.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.CancelKey_Values));
				properties.SetPropertyValue(Properties.CSHARP.CancelKey, value);
			}
			public static string CheckKey_DisplayName
			{
				get
				{
					return "Check key";
				}
			}
			public static string GetCheckKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.CheckKey);
			}
			public static void SetCheckKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against CheckKey_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.CheckKey_Values));
				properties.SetPropertyValue(Properties.CSHARP.CheckKey, value);
			}
			public static string DeleteKey_DisplayName
			{
				get
				{
					return "Delete key";
				}
			}
			public static string GetDeleteKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.DeleteKey);
			}
			public static void SetDeleteKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against DeleteKey_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.DeleteKey_Values));
				properties.SetPropertyValue(Properties.CSHARP.DeleteKey, value);
			}
			public static string DisplayKey_DisplayName
			{
				get
				{
					return "Display key";
				}
			}
			public static string GetDisplayKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.DisplayKey);
			}
			public static void SetDisplayKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against DisplayKey_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.DisplayKey_Values));
				properties.SetPropertyValue(Properties.CSHARP.DisplayKey, value);
			}
			public static string EnterKey_DisplayName
			{
				get
				{
					return "Enter key";
				}
			}
			public static string GetEnterKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.EnterKey);
			}
			public static void SetEnterKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against EnterKey_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.EnterKey_Values));
				properties.SetPropertyValue(Properties.CSHARP.EnterKey, value);
			}
			public static string ExitKey_DisplayName
			{
				get
				{
					return "Exit key";
				}
			}
			public static string GetExitKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.ExitKey);
			}
			public static void SetExitKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against ExitKey_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.ExitKey_Values));
				properties.SetPropertyValue(Properties.CSHARP.ExitKey, value);
			}
			public static string FirstRecordKey_DisplayName
			{
				get
				{
					return "First record key";
				}
			}
			public static string GetFirstRecordKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.FirstRecordKey);
			}
			public static void SetFirstRecordKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against FirstRecordKey_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.FirstRecordKey_Values));
				properties.SetPropertyValue(Properties.CSHARP.FirstRecordKey, value);
			}
			public static string HelpKey_DisplayName
			{
				get
				{
					return "Help key";
				}
			}
			/// <summary>
			/// This help key is a validated string and is separate from the int HelpKeyword setting
			/// above.
			/// </summary>
			public static string GetHelpKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.HelpKey);
			}
			public static void SetHelpKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against HelpKey_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.HelpKey_Values));
				properties.SetPropertyValue(Properties.CSHARP.HelpKey, value);
			}
			public static string InsertKey_DisplayName
			{
				get
				{
					return "Insert key";
				}
			}
			public static string GetInsertKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.InsertKey);
			}
			public static void SetInsertKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against InsertKey_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.InsertKey_Values));
				properties.SetPropertyValue(Properties.CSHARP.InsertKey, value);
			}
			public static string LastRecordKey_DisplayName
			{
				get
				{
					return "Last record key";
				}
			}
			public static string GetLastRecordKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.LastRecordKey);
			}
			public static void SetLastRecordKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against LastRecordKey_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.LastRecordKey_Values));
				properties.SetPropertyValue(Properties.CSHARP.LastRecordKey, value);
			}
			public static string MenuKey_DisplayName
			{
				get
				{
					return "Menu key";
				}
			}
			public static string GetMenuKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.MenuKey);
			}
			public static void SetMenuKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against MenuKey_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.MenuKey_Values));
				properties.SetPropertyValue(Properties.CSHARP.MenuKey, value);
			}
			public static string MoreKeysKey_DisplayName
			{
				get
				{
					return "More keys key";
				}
			}
			public static string GetMoreKeysKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.MoreKeysKey);
			}
			public static void SetMoreKeysKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against MoreKeysKey_Values, then stored.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.MoreKeysKey_Values));
				properties.SetPropertyValue(Properties.CSHARP.MoreKeysKey, value);
			}
			public static string NextRecordKey_DisplayName
			{
				get
				{
					return "Next record key";
				}
			}
			public static string GetNextRecordKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.CSHARP.NextRecordKey);
			}
			public static void SetNextRecordKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The last key setter follows the same pattern: the check against
				// NextRecordKey_Values runs first, so a thrown rejection leaves the stored value
				// unchanged.
				Properties.ValueInConstants(value, typeof(Properties.CSHARP.NextRecordKey_Values));
				properties.SetPropertyValue(Properties.CSHARP.NextRecordKey, value);
			}
		}
	}
}
