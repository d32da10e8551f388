/*
 * Registers the NETCORE generator's property definitions. Accept fills a PropDefinitionCollection
 * with a fixed list of PropDefinition entries, each carrying a name, a value type, display texts,
 * a converter, a category path, an optional default, flags and attributes. Before any entry is
 * added, the collection's ContextResolver is taken from the shared static factory. Each entry is
 * then built by the same steps and linked to resolvers through SetResolvers, using the key
 * NETCORE, its own name, the static parent resolver and the same factory, before it is appended.
 * The class keeps no per-instance state, because both of its fields are static.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Converters;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implements IDefinitionLoader with a single method, Accept, which does all the work. The
	/// class is sealed, so no subclass can extend or replace the definitions. Any change to the
	/// list has to be made by editing Accept directly.
	/// </summary>
	public sealed class NETCOREDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Shared factory, created once when the type is first initialised. Because the field is
		/// static, every loader instance and every Accept call uses this same object. It is passed
		/// to the context-resolver lookup and to each SetResolvers call below. It is declared as
		/// IResolverFactory_v2, but Accept casts it to IResolverFactory to reach
		/// GetContextResolver.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new NETCOREPropertyResolverFactory();
		/// <summary>
		/// Parent resolver handed to each SetResolvers call in Accept. Nothing in this class
		/// assigns it, so within this code every definition receives null as its parent. All
		/// definitions read this one static field, so a value stored here would reach every one of
		/// them at once.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Fills the given collection in one pass. It first sets the collection's ContextResolver,
		/// then appends the definitions in the order they are written, so their position in the
		/// collection follows their position in this method. Accept only appends and never clears
		/// the collection or checks names, so a second call on the same collection offers every
		/// name again. What happens to those repeats is decided by PropDefinitionCollection.Add. A
		/// null argument fails with a NullReferenceException at the first member access, before any
		/// definition is built.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The explicit cast reaches GetContextResolver through the IResolverFactory interface.
			// If the factory object did not implement that interface, the cast would throw
			// InvalidCastException and no definitions would be added. Because this step runs
			// first, the collection already holds its context resolver before the first definition
			// arrives.
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();

			// One variable is reused for all definitions, and each block overwrites it with a new
			// PropDefinition. A definition must therefore be fully set up and added before the
			// next block starts. Any setting placed after the next constructor call would land on
			// the following definition instead.
			PropDefinition propdef;
			// Attribute list for the current definition. Each block replaces it with a fresh list
			// before filling it, so attributes collected for one definition never carry over to
			// the next. ToArray later copies the list into the array stored on the definition.
			List<Attribute> attrs = new List<Attribute>();

			// First definition, and the template the rest follow. The constructor takes the
			// property name and the full name of the value type as a string, here System.Boolean.
			// The default assigned below is the bool true, which boxes as System.Boolean and so
			// agrees with that type name.
			propdef = new PropDefinition("MAIN_GEN", typeof(System.Boolean).FullName);
			propdef.DisplayName = "Main generator";
			propdef.Description = "Main generator";
			// AssemblyQualifiedName gives the converter's full type name together with its
			// assembly, so the converter is recorded as text rather than as a Type object.
			// BooleanConverter comes from System.ComponentModel and is paired here with the
			// Boolean value type.
			propdef.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			// In a regular string literal the doubled backslash yields a single backslash. This
			// category is therefore the same text that later blocks write as the verbatim
			// @"\NETCORE", and both spellings produce identical characters.
			propdef.Category = "\\NETCORE";
			// The literal true is boxed into an object holding a System.Boolean. This property
			// takes bools, ints and strings across the blocks of this method. As a result, a value
			// of the wrong type, such as the int 1 on a Boolean property, would still compile;
			// only the value's own type tells which it is.
			propdef.DefaultValue = true;
			// A new empty list replaces the one created at the declaration. Nothing is added to it
			// for this definition, so the Attributes array set below ends up with no elements.
			attrs = new List<Attribute>();
			// Links the definition to its resolvers, using the key NETCORE and the property's own
			// name. That name repeats the PropDefinition name by hand, so renaming a property
			// means changing both strings together. The last argument is false in every block of
			// this method.
			propdef.Resolvers.SetResolvers("NETCORE", "MAIN_GEN", m_parentResolver, m_factory, false);
			// Because attrs is empty here, this stores a zero-length array rather than null.
			propdef.Attributes = attrs.ToArray();
			// Add comes last in every block. The collection therefore receives each definition
			// only after its texts, flags, resolvers and attributes are all in place.
			properties.Add(propdef);

			// No DefaultValue is assigned, unlike MAIN_GEN above, so this Int32 property keeps
			// whatever default PropDefinition starts with. The same applies to each later block
			// that skips that assignment. Int32Converter matches the Int32 value type.
			propdef = new PropDefinition("MAIN_DBMS", typeof(System.Int32).FullName);
			propdef.DisplayName = "Main DBMS";
			propdef.Description = "Main DBMS";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = "\\NETCORE";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "MAIN_DBMS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Same shape as MAIN_GEN: a Boolean type, BooleanConverter, default true, and no flags
			// or attributes. Only the name, the display texts and the name passed to SetResolvers
			// differ.
			propdef = new PropDefinition("IS_WEB_GEN", typeof(System.Boolean).FullName);
			propdef.DisplayName = "Is web generator";
			propdef.Description = "Is web generator";
			propdef.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			propdef.Category = "\\NETCORE";
			propdef.DefaultValue = true;
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "IS_WEB_GEN", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The name HelpKeyword is mixed case, unlike the upper-case names around it. The same
			// spelling is repeated in SetResolvers, and the two must stay identical. Like
			// MAIN_DBMS, it is an Int32 with no default assigned.
			propdef = new PropDefinition("HelpKeyword", typeof(System.Int32).FullName);
			propdef.DisplayName = "HelpKeyword";
			propdef.Description = "HelpKeyword";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = "\\NETCORE";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "HelpKeyword", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);


			// A string property with a string default. StringConverter matches the System.String
			// value type, and the default is the literal text ConnectionString.
			propdef = new PropDefinition("DKL_CONNECTIONSTRING_KEY", typeof(System.String).FullName);
			propdef.DisplayName = "Connection String Key";
			propdef.Description = "Connection String Key in web.config file";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\NETCORE";
			propdef.DefaultValue = "ConnectionString";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "DKL_CONNECTIONSTRING_KEY", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// An Int32 property whose converter is StandardValuesConverter rather than
			// Int32Converter. The default 1 is an int literal, so it boxes as System.Int32 in line
			// with the declared type. DKL_CLR_STORE_PROCS and VS_VERSION below make the same
			// pairing, so the converter choice does not follow from the value type alone.
			propdef = new PropDefinition("DKL_TARGET_FRAMEWORK", typeof(System.Int32).FullName);
			propdef.DisplayName = "Target Framework";
			propdef.Description = "Target Framework";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\NETCORE";
			propdef.DefaultValue = 1;
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "DKL_TARGET_FRAMEWORK", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// This BusinessComponent variant and the DataProvider variant below share a
			// description but differ in default: Yes here, No there. Both defaults are strings,
			// not booleans, even though they read as yes or no answers.
			propdef = new PropDefinition("DKL_READ_UNCOMMITED_BC", typeof(System.String).FullName);
			propdef.DisplayName = "Read Uncommited For BusinessComponent";
			propdef.Description = "Use Read Uncommited for SELECT statements";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\NETCORE";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			// NoSearchable is added with an empty string as its value, as most flags in this
			// method are. Only a few calls pass a non-empty text, for example ModelIniIfApply on
			// ISOLATION_LEVEL and OnlyDefault on DEPLOY_WEBROOT.
			propdef.AddFlag(PropertyFlag.NoSearchable, "");
			propdef.Resolvers.SetResolvers("NETCORE", "DKL_READ_UNCOMMITED_BC", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Mirror of the block above, with DP in place of BC in the name and display text. Each
			// block passes its own name to SetResolvers, so an edit to one variant is not picked
			// up by the other.
			propdef = new PropDefinition("DKL_READ_UNCOMMITED_DP", typeof(System.String).FullName);
			propdef.DisplayName = "Read Uncommited For DataProvider";
			propdef.Description = "Use Read Uncommited for SELECT statements";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\NETCORE";
			propdef.DefaultValue = "No";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.NoSearchable, "");
			propdef.Resolvers.SetResolvers("NETCORE", "DKL_READ_UNCOMMITED_DP", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Another Int32 with StandardValuesConverter and default 1. The 1 is stored as an int,
			// not as the string "1", which is the form DKL_CHECK_INTEGRITY and CACHING use for
			// their numeric-looking defaults.
			propdef = new PropDefinition("DKL_CLR_STORE_PROCS", typeof(System.Int32).FullName);
			propdef.DisplayName = "CLR Stored Procedure Generation";
			propdef.Description = "Specify if stored procedures are generated";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\NETCORE";
			propdef.DefaultValue = 1;
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "DKL_CLR_STORE_PROCS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The display name and description both repeat the property name exactly. The default,
			// Reorganization, is plain text handled by StringConverter.
			propdef = new PropDefinition("DKL_REOR_PATH", typeof(System.String).FullName);
			propdef.DisplayName = "DKL_REOR_PATH";
			propdef.Description = "DKL_REOR_PATH";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\NETCORE";
			propdef.DefaultValue = "Reorganization";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "DKL_REOR_PATH", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// An Int32 with default 2010, stored as a boxed int. It uses StandardValuesConverter
			// rather than Int32Converter, like DKL_TARGET_FRAMEWORK above.
			propdef = new PropDefinition("VS_VERSION", typeof(System.Int32).FullName);
			propdef.DisplayName = "VS_VERSION";
			propdef.Description = "Visual Studio Version";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\NETCORE";
			propdef.DefaultValue = 2010;
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "VS_VERSION", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// A Boolean with default true and the NoSearchable flag. It shares that flag with the
			// read-uncommitted pair above and with most of the Boolean settings that follow.
			propdef = new PropDefinition("DKL_USE_TRN_REORG", typeof(System.Boolean).FullName);
			propdef.DisplayName = "DKL_USE_TRN_REORG";
			propdef.Description = "DKL_USE_TRN_REORG";
			propdef.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			propdef.Category = "\\NETCORE";
			propdef.DefaultValue = true;
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.NoSearchable, "");
			propdef.Resolvers.SetResolvers("NETCORE", "DKL_USE_TRN_REORG", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Declared as System.String, so the default is the one-character string 0, not the
			// number zero. Assigning the int 0 here would box an Int32 and no longer match the
			// declared type.
			propdef = new PropDefinition("DKL_CHECK_INTEGRITY", typeof(System.String).FullName);
			propdef.DisplayName = "Check referential integrity for External Tables";
			propdef.Description = "Check referential integrity for External Tables";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\NETCORE";
			propdef.DefaultValue = "0";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.NoSearchable, "");
			propdef.Resolvers.SetResolvers("NETCORE", "DKL_CHECK_INTEGRITY", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// A Boolean with default true and the NoSearchable flag. Its display name and
			// description are just the raw property name.
			propdef = new PropDefinition("DKL_PRESERVE_CASING", typeof(System.Boolean).FullName);
			propdef.DisplayName = "DKL_PRESERVE_CASING";
			propdef.Description = "DKL_PRESERVE_CASING";
			propdef.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			propdef.Category = "\\NETCORE";
			propdef.DefaultValue = true;
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.NoSearchable, "");
			propdef.Resolvers.SetResolvers("NETCORE", "DKL_PRESERVE_CASING", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Same setup as DKL_PRESERVE_CASING, except that the default is false.
			propdef = new PropDefinition("DKL_OPTIMIZED_FORREMOTING", typeof(System.Boolean).FullName);
			propdef.DisplayName = "DKL_OPTIMIZED_FORREMOTING";
			propdef.Description = "DKL_OPTIMIZED_FORREMOTING";
			propdef.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			propdef.Category = "\\NETCORE";
			propdef.DefaultValue = false;
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.NoSearchable, "");
			propdef.Resolvers.SetResolvers("NETCORE", "DKL_OPTIMIZED_FORREMOTING", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The third Boolean in a row with NoSearchable. Its default is false, like
			// DKL_OPTIMIZED_FORREMOTING.
			propdef = new PropDefinition("DKL_DSET_ERRORMANAGEMENT", typeof(System.Boolean).FullName);
			propdef.DisplayName = "DKL_DSET_ERRORMANAGEMENT";
			propdef.Description = "DKL_DSET_ERRORMANAGEMENT";
			propdef.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			propdef.Category = "\\NETCORE";
			propdef.DefaultValue = false;
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.NoSearchable, "");
			propdef.Resolvers.SetResolvers("NETCORE", "DKL_DSET_ERRORMANAGEMENT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// A string property whose default is the empty string. It is the first block here to
			// add the Specificable flag, and CONFIRM is the only other property in this method
			// that carries it.
			propdef = new PropDefinition("DKL_ADDINS", typeof(System.String).FullName);
			propdef.DisplayName = "DKL_ADDINS";
			propdef.Description = "DKL_ADDINS";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\NETCORE";
			propdef.DefaultValue = "";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Specificable, "");
			propdef.Resolvers.SetResolvers("NETCORE", "DKL_ADDINS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Same as DKL_ADDINS, with an empty-string default and StringConverter, but without
			// the Specificable flag.
			propdef = new PropDefinition("DKL_ACTIONS", typeof(System.String).FullName);
			propdef.DisplayName = "DKL_ACTIONS";
			propdef.Description = "DKL_ACTIONS";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\NETCORE";
			propdef.DefaultValue = "";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "DKL_ACTIONS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// A Boolean with default false and the NoSearchable flag. Its display name and
			// description are the same text.
			propdef = new PropDefinition("DKL_USE_ENTLIB_CONFIG", typeof(System.Boolean).FullName);
			propdef.DisplayName = "Manually configure Enterprise Library";
			propdef.Description = "Manually configure Enterprise Library";
			propdef.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			propdef.Category = "\\NETCORE";
			propdef.DefaultValue = false;
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.NoSearchable, "");
			propdef.Resolvers.SetResolvers("NETCORE", "DKL_USE_ENTLIB_CONFIG", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// An Int32 with Int32Converter and default 2000, stored as a boxed int.
			propdef = new PropDefinition("DKL_MDL_PERMISSION_BASE_ID", typeof(System.Int32).FullName);
			propdef.DisplayName = "DKL_MDL_PERMISSION_BASE_ID";
			propdef.Description = "DKL_MDL_PERMISSION_BASE_ID";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = "\\NETCORE";
			propdef.DefaultValue = 2000;
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "DKL_MDL_PERMISSION_BASE_ID", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The first definition placed under \NETCORE\General, one level below the plain
			// \NETCORE category used so far. The extra level comes only from the additional
			// backslash-separated segment in the category text.
			propdef = new PropDefinition("CONFIRM", typeof(System.String).FullName);
			propdef.DisplayName = "Compatibility confirmation";
			propdef.Description = "Set confirmation option";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			// A verbatim string, so each backslash is literal. The text begins with the same
			// \NETCORE prefix that the escaped literals above produce.
			propdef.Category = @"\NETCORE\General";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Specificable, "");
			propdef.Resolvers.SetResolvers("NETCORE", "CONFIRM", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

            // The default is upper-case YES, while CONFIRM just above uses Yes. String defaults
            // are kept exactly as written, so these are two different strings.
            propdef = new PropDefinition("DMENU_MAK", typeof(System.String).FullName);
            propdef.DisplayName = "Generate developer menu makefile";
            propdef.Description = "Generate developer menu makefile";
            propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
            propdef.Category = @"\NETCORE\General";
            propdef.DefaultValue = "YES";
            attrs = new List<Attribute>();
            propdef.Resolvers.SetResolvers("NETCORE", "DMENU_MAK", m_parentResolver, m_factory, false);
            propdef.Attributes = attrs.ToArray();
            properties.Add(propdef);

            // Default Yes plus the NoSpecify flag. Only this property and OPEN_API_VERSION carry
            // NoSpecify; the OData setting after them does not.
            propdef = new PropDefinition("GENERATE_OPEN_API", typeof(System.String).FullName);
            propdef.DisplayName = "Generate OpenAPI interface";
            propdef.Description = "Generate OpenAPI documentation (default.yaml) for procedures, business components and dataproviders exposed as REST web services.";
            propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
            propdef.Category = @"\NETCORE\General";
            propdef.DefaultValue = "Yes";
            attrs = new List<Attribute>();
	        // NoSpecify is added with an empty value, in the same way Specificable is on
	        // DKL_ADDINS and CONFIRM.
	        propdef.AddFlag(PropertyFlag.NoSpecify, "");
            propdef.Resolvers.SetResolvers("NETCORE", "GENERATE_OPEN_API", m_parentResolver, m_factory, false);
            propdef.Attributes = attrs.ToArray();
            properties.Add(propdef);

            // The default is an identifier-style text, idOPENAPI30, rather than a bare version
            // number. It is stored as a string, like the other StandardValuesConverter values.
            propdef = new PropDefinition("OPEN_API_VERSION", typeof(System.String).FullName);
            propdef.DisplayName = "OpenAPI version";
            propdef.Description = "OpenAPI version";
            propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
            propdef.Category = @"\NETCORE\General";
            propdef.DefaultValue = "idOPENAPI30";
            attrs = new List<Attribute>();
            propdef.AddFlag(PropertyFlag.NoSpecify, "");
            propdef.Resolvers.SetResolvers("NETCORE", "OPEN_API_VERSION", m_parentResolver, m_factory, false);
            propdef.Attributes = attrs.ToArray();
            properties.Add(propdef);

            // No flags at all, unlike the two OpenAPI properties before it. The default is No.
            propdef = new PropDefinition("GENERATE_ODATA_API", typeof(System.String).FullName);
            propdef.DisplayName = "Generate OData interface";
            propdef.Description = "Generate OData interface & metadata for  business components and dataproviders exposed as web services.";
            propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
            propdef.Category = @"\NETCORE\General";
            propdef.DefaultValue = "No";
            attrs = new List<Attribute>();
	        propdef.Resolvers.SetResolvers("NETCORE", "GENERATE_ODATA_API", m_parentResolver, m_factory, false);
	        propdef.Attributes = attrs.ToArray();
	        properties.Add(propdef);

	        // The default is the single letter Y, a third spelling for a yes-type value alongside
	        // Yes and YES.
	        propdef = new PropDefinition("DECIMAL_MATH", typeof(System.String).FullName);
			propdef.DisplayName = "Use decimal arithmetic";
			propdef.Description = "Use decimal arithmetic";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\General";
			propdef.DefaultValue = "Y";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "DECIMAL_MATH", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The name threshold is all lower case, and SetResolvers receives the same lower-case
			// spelling. This block opens the \NETCORE\General\Logging sub-category, with default
			// OFF.
			propdef = new PropDefinition("threshold", typeof(System.String).FullName);
			propdef.DisplayName = "Log level";
			propdef.Description = "Log level";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\General\Logging";
			propdef.DefaultValue = "OFF";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "threshold", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The second Logging property. Its default is ERROR, held as a plain string.
			propdef = new PropDefinition("LOG_USER_LEVEL", typeof(System.String).FullName);
			propdef.DisplayName = "User Log level";
			propdef.Description = "Level of detail written to the Log when using the Log API programmatically.";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\General\Logging";
			propdef.DefaultValue = "ERROR";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "LOG_USER_LEVEL", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The logging output setting, with default RollingFile.
			propdef = new PropDefinition("LOG_OUTPUT", typeof(System.String).FullName);
			propdef.DisplayName = "Log output";
			propdef.Description = "Log output";
			// The converter is given as a literal assembly-qualified name instead of
			// typeof(...).AssemblyQualifiedName. The compiler cannot check this text, so a
			// misspelt type or assembly name would only show up when something tries to resolve
			// it.
			propdef.ConverterTypeName = "Jalnora.Elderen.Common.Converters.LogTargetsTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\NETCORE\General\Logging";
			propdef.DefaultValue = "RollingFile";
			attrs = new List<Attribute>();
            propdef.Resolvers.SetResolvers("NETCORE", "LOG_OUTPUT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// An Int32 with default 1000. It is the first and only entry in the HttpClient pool
			// sub-category.
			propdef = new PropDefinition("HTTPCLIENT_MAX_PER_ROUTE", typeof(System.Int32).FullName);
			propdef.DisplayName = "Maximum pool size per route";
			propdef.Description = "Maximum number of connections per specific route";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\General\HttpClient pool";
			propdef.DefaultValue = 1000;
			attrs = new List<Attribute>();
			// Here the flag value is a BuildAction enum member rather than a string. AddFlag is
			// called in this method with empty strings, with texts such as true, Win or
			// IfReadonly, and with BuildAction values.
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "HTTPCLIENT_MAX_PER_ROUTE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// A namespace string with default EldeRen.Programs, placed in the .NET specific
			// sub-category of General. It carries two flags.
			propdef = new PropDefinition("CSHARP_NAME_SPACE", typeof(System.String).FullName);
			propdef.DisplayName = ".Net Application namespace";
			propdef.Description = ".Net Application namespace";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\General\.NET specific";
			propdef.DefaultValue = "EldeRen.Programs";
			attrs = new List<Attribute>();
			// The DisplayName flag writes .NET in capitals, while the DisplayName property above
			// writes .Net. They are separate strings, so changing one leaves the other untouched.
			propdef.AddFlag(PropertyFlag.DisplayName, ".NET Application namespace");
			// ModuleExport is added with an empty value. This is the only definition in the method
			// with that flag.
			propdef.AddFlag(PropertyFlag.ModuleExport, "");
			propdef.Resolvers.SetResolvers("NETCORE", "CSHARP_NAME_SPACE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The default is upper-case NO, matching the capitalised YES on DMENU_MAK rather than
			// the mixed-case No used elsewhere.
			propdef = new PropDefinition("STRONG_NAMED_ASSEMBLY", typeof(System.String).FullName);
			propdef.DisplayName = "Generate strong named assemblies";
			propdef.Description = "Generate strong named assemblies";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\General\.NET specific";
			propdef.DefaultValue = "NO";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "STRONG_NAMED_ASSEMBLY", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The default is the four-part text 1.0.0.0. It stays a string handled by
			// StringConverter and is not parsed into a version type here.
			propdef = new PropDefinition("ASSEMBLY_VERSION", typeof(System.String).FullName);
			propdef.DisplayName = "Assembly version number";
			propdef.Description = "Assembly version number";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\General\.NET specific";
			propdef.DefaultValue = "1.0.0.0";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "ASSEMBLY_VERSION", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

            // The name CopyFiles differs from its display name ServicesFiles. No default is set,
            // and OnlyDefault is added with an empty value. This block opens the \NETCORE\Services
            // category.
            propdef = new PropDefinition("CopyFiles", typeof(System.String).FullName);
            propdef.DisplayName = "ServicesFiles";
            propdef.Description = "ServicesFiles";
            propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            propdef.Category = @"\NETCORE\Services";
            attrs = new List<Attribute>();
            propdef.AddFlag(PropertyFlag.OnlyDefault, "");
            propdef.Resolvers.SetResolvers("NETCORE", "CopyFiles", m_parentResolver, m_factory, false);
            propdef.Attributes = attrs.ToArray();
            properties.Add(propdef);

            // Same pattern as CopyFiles: a string with no default and the OnlyDefault flag. Here
            // the display name matches the property name.
            propdef = new PropDefinition("ReferencedFiles", typeof(System.String).FullName);
            propdef.DisplayName = "ReferencedFiles";
            propdef.Description = "ReferencedFiles";
            propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            propdef.Category = @"\NETCORE\Services";
            attrs = new List<Attribute>();
            propdef.AddFlag(PropertyFlag.OnlyDefault, "");
            propdef.Resolvers.SetResolvers("NETCORE", "ReferencedFiles", m_parentResolver, m_factory, false);
            propdef.Attributes = attrs.ToArray();
            properties.Add(propdef);

            // The name has an id prefix while the display name does not. It carries both
            // OnlyDefault and a BuildAction flag set to UpdateWebConfig, the only Services-level
            // property with both.
            propdef = new PropDefinition("idPackageReferences", typeof(System.String).FullName);
            propdef.DisplayName = "PackageReferences";
            propdef.Description = "PackageReferences";
            propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
            propdef.Category = @"\NETCORE\Services";
            attrs = new List<Attribute>();
            propdef.AddFlag(PropertyFlag.OnlyDefault, "");
            propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
            propdef.Resolvers.SetResolvers("NETCORE", "idPackageReferences", m_parentResolver, m_factory, false);
            propdef.Attributes = attrs.ToArray();
            properties.Add(propdef);

            // A provider choice with default LOCAL, in a Storage configuration sub-category of
            // Services. Its converter is named by a literal string, as LOG_OUTPUT's is.
            propdef = new PropDefinition("STORAGE_PROVIDER", typeof(System.String).FullName);
			propdef.DisplayName = "Storage Provider";
			propdef.Description = "Application Storage Provider. Local or external (ie: AmazonS3, OpenStack, Bluemix or Azure)";
			propdef.ConverterTypeName = "Jalnora.Elderen.Common.Converters.StorageServiceTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\NETCORE\Services\Storage configuration";
			propdef.DefaultValue = "LOCAL";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "STORAGE_PROVIDER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Default DEFAULT, with a converter named by a literal type name from the
			// Jalnora.Elderen.Common assembly. No flags are set, unlike the session and
			// observability providers that follow.
			propdef = new PropDefinition("NOTIFICATIONS_PROVIDER", typeof(System.String).FullName);
			propdef.DisplayName = "Notifications Provider";
			propdef.Description = "Application Notifications Provider.";
			propdef.ConverterTypeName = "Jalnora.Elderen.Common.Converters.NotificationsServiceTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\NETCORE\Services\Notifications configuration";
			propdef.DefaultValue = "DEFAULT";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "NOTIFICATIONS_PROVIDER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// An Int32 with default 20. The description gives the unit as minutes, so 20 keeps a
			// session for twenty minutes, and a value of 90 would mean an hour and a half. The
			// UpdateWebConfig build action is set.
			propdef = new PropDefinition("SessionTimeout", typeof(System.Int32).FullName);
			propdef.DisplayName = "Session Timeout";
			propdef.Description = "Determines how long the session will remain active before it expires. Once a session expires, the user will be required to re-authenticate or log in again to continue their session. The session timeout duration is specified in minutes.";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Services\Session configuration";
			propdef.DefaultValue = 20;
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "SessionTimeout", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			propdef = new PropDefinition("SESSION_PROVIDER", typeof(System.String).FullName);
			propdef.DisplayName = "Session State Provider";
			// The description is built from several literals joined with +. All parts are
			// constants, so the compiler joins them into one string. The embedded \r\n and \t
			// sequences become real line breaks and tab characters inside the description.
			propdef.Description = "Determines where to store session state data. " +
			    "\r\n\tValues:" +
				"\r\n\t\tIn Process -> Session state will be stored in web server process memory." +
				"\r\n\t\tRedis\t  -> Session state data will be stored in a distributed cache, making it suitable for applications that run on multiple servers and require high availability. " +
				"\r\n\t\tDatabase  -> Session state data will be stored in a SQL Server database, making it suitable for applications that require persistence and scalability.";
			propdef.ConverterTypeName = "Jalnora.Elderen.Common.Converters.SessionStateServiceTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\NETCORE\Services\Session configuration";
			propdef.DefaultValue = "DEFAULT";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "SESSION_PROVIDER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The observability provider, with default DEFAULT and the UpdateWebConfig build
			// action. Its converter is named by a literal string.
			propdef = new PropDefinition("OBSERVABILITY_PROVIDER", typeof(System.String).FullName);
			propdef.DisplayName = "Observability Provider";
			propdef.Description = "Application Observability Provider. Activate it to instrument, generate, collect, and export telemetry data (metrics, logs, and traces) to help you analyze your software's performance and behavior.";
			propdef.ConverterTypeName = "Jalnora.Elderen.Common.Converters.ObservabilityServiceTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\NETCORE\Services\Observability configuration";
			propdef.DefaultValue = "DEFAULT";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "OBSERVABILITY_PROVIDER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// A string property whose default is the text 0, not an int. It opens the Cache
			// configuration sub-category and carries the UpdateWebConfig build action.
			propdef = new PropDefinition("CACHING", typeof(System.String).FullName);
			propdef.DisplayName = "Database access caching";
			propdef.Description = "The result set of each query to the table is stored in a storage cache, and while the cache does not expire, the cache is queried in each read operation and the database is not accessed.";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Services\Cache configuration";
			propdef.DefaultValue = "0";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "CACHING", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// An Int32 minutes value: 600 minutes is 600 / 60 = 10 hours. No flags are set, unlike
			// CACHING and CACHE_PROVIDER in the same sub-category.
			propdef = new PropDefinition("HARDLY_EVER_TTL", typeof(System.Int32).FullName);
			propdef.DisplayName = "Hardly ever TTL(mins)";
			propdef.Description = "Elapsed time, in minutes, that the statement cache keeps information for statements";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Services\Cache configuration";
			propdef.DefaultValue = 600;
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "HARDLY_EVER_TTL", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Same description text as HARDLY_EVER_TTL. The two differ only in name, display name
			// and default, here 60 minutes, one hour, which is one tenth of the other.
			propdef = new PropDefinition("TIME_TO_TIME_TTL", typeof(System.Int32).FullName);
			propdef.DisplayName = "Time to Time TTL(mins)";
			propdef.Description = "Elapsed time, in minutes, that the statement cache keeps information for statements";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Services\Cache configuration";
			propdef.DefaultValue = 60;
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "TIME_TO_TIME_TTL", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// An Int32 with default 0, stored as an int. The code gives no unit for this amount.
			propdef = new PropDefinition("CACHE_STORAGE_SIZE", typeof(System.Int32).FullName);
			propdef.DisplayName = "Cache storage size";
			propdef.Description = "Amount of memory of the server running the application within the process in execution, dedicated to storing the data cache";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Services\Cache configuration";
			propdef.DefaultValue = 0;
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "CACHE_STORAGE_SIZE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The cache provider, with default INPROC and the UpdateWebConfig build action. Its
			// converter is named by a literal string.
			propdef = new PropDefinition("CACHE_PROVIDER", typeof(System.String).FullName);
			propdef.DisplayName = "Cache Provider";
			propdef.Description = "Application Cache Provider. InProcess (in memory) or distributed (ie: MemCached or Redis)";
			propdef.ConverterTypeName = "Jalnora.Elderen.Common.Converters.CacheServiceTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\NETCORE\Services\Cache configuration";
			propdef.DefaultValue = "INPROC";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "CACHE_PROVIDER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The default is INPROCESS, spelled differently from the INPROC used by
			// CACHE_PROVIDER. The two are separate literals, so making them match would change one
			// property's default.
			propdef = new PropDefinition("WEBNOTIFICATIONS_PROVIDER", typeof(System.String).FullName);
			propdef.DisplayName = "Web Notifications Provider";
			propdef.Description = "Application Web Notifications Provider.";
			propdef.ConverterTypeName = "Jalnora.Elderen.Common.Converters.WebNotificationsServiceTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\NETCORE\Services\Web Notifications configuration";
			propdef.DefaultValue = "INPROCESS";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "WEBNOTIFICATIONS_PROVIDER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Opens \NETCORE\Data Access Information. It has the string default Yes and no flags.
			propdef = new PropDefinition("CS_REORG", typeof(System.String).FullName);
			propdef.DisplayName = "Reorganize server tables";
			propdef.Description = "Reorganize server tables";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Data Access Information";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "CS_REORG", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Uses BuildAction.RebuildAll rather than UpdateWebConfig. RebuildAll also appears on
			// ConfirmTransaction and on several specification, web and build-process properties
			// further down.
			propdef = new PropDefinition("DBMS_JOINS", typeof(System.String).FullName);
			propdef.DisplayName = "Join management";
			propdef.Description = "Join management";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Data Access Information";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.RebuildAll);
			propdef.Resolvers.SetResolvers("NETCORE", "DBMS_JOINS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The default is the word Default itself.
			propdef = new PropDefinition("JOIN_TYPE", typeof(System.String).FullName);
			propdef.DisplayName = "Join type";
			propdef.Description = "Join type";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Data Access Information";
			propdef.DefaultValue = "Default";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "JOIN_TYPE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Default Yes, with no flags, following the same pattern as CS_REORG and
			// INITIALIZE_NEW.
			propdef = new PropDefinition("COMMITMENT", typeof(System.String).FullName);
			propdef.DisplayName = "Transactional integrity";
			propdef.Description = "Transactional integrity";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Data Access Information";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "COMMITMENT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Default CR, with ModelIniIfApply given the text false. The key-assignment properties
			// later pass an empty string for the same flag.
			propdef = new PropDefinition("ISOLATION_LEVEL", typeof(System.String).FullName);
			propdef.DisplayName = "Isolation level";
			propdef.Description = "Isolation level";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Data Access Information";
			propdef.DefaultValue = "CR";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "false");
			propdef.Resolvers.SetResolvers("NETCORE", "ISOLATION_LEVEL", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Default Yes, with no flags and no attributes.
			propdef = new PropDefinition("INITIALIZE_NEW", typeof(System.String).FullName);
			propdef.DisplayName = "Initialize not referenced attributes";
			propdef.Description = "Initialize not referenced attributes";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Data Access Information";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "INITIALIZE_NEW", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The default, idNULLVALUE_AS_NULL_No, is an identifier-style text that includes the
			// property name. This differs from the plain Yes and No strings used elsewhere.
			propdef = new PropDefinition("NULLVALUE_AS_NULL", typeof(System.String).FullName);
			propdef.DisplayName = "Generate null for nullvalue()";
			propdef.Description = "Generate null for nullvalue()";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Data Access Information";
			propdef.DefaultValue = "idNULLVALUE_AS_NULL_No";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "NULLVALUE_AS_NULL", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// A string with no default and no flags.
			propdef = new PropDefinition("CS_NAMESPACE_RPC400", typeof(System.String).FullName);
			propdef.DisplayName = "RPC declarations prefix";
			propdef.Description = "RPC declarations prefix";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Data Access Information";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "CS_NAMESPACE_RPC400", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Default PublicTempStorage, with the UpdateWebConfig build action. Its counterpart
			// TMPMEDIA_DIR further down defaults to PrivateTempStorage instead.
			propdef = new PropDefinition("CS_BLOB_PATH", typeof(System.String).FullName);
			propdef.DisplayName = "Blob local storage directory";
			propdef.Description = "Temporary blob data storage directory";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Data Access Information";
			propdef.DefaultValue = "PublicTempStorage";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "CS_BLOB_PATH", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The default is upper-case NO.
			propdef = new PropDefinition("LOGIN_AS_USERID", typeof(System.String).FullName);
			propdef.DisplayName = "Use client login as userid('server')";
			propdef.Description = "Use client login as userid('server')";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Data Access Information";
			propdef.DefaultValue = "NO";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "LOGIN_AS_USERID", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// An Int32 with default 100 and the UpdateWebConfig build action.
			propdef = new PropDefinition("MAX_CURSOR", typeof(System.Int32).FullName);
			propdef.DisplayName = "Maximum cached cursors per connection";
			propdef.Description = "Maximum cached cursors per connection";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Data Access Information";
			propdef.DefaultValue = 100;
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "MAX_CURSOR", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The category adds an Optimization level below Data Access Information. The default
			// is IfNoUniqueIndex.
			propdef = new PropDefinition("Optimize_copy", typeof(System.String).FullName);
			propdef.DisplayName = "Copy table groups";
			propdef.Description = "Copy table groups";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Data Access Information\Optimization";
			propdef.DefaultValue = "IfNoUniqueIndex";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "Optimize_copy", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The deepest category so far, three levels below \NETCORE: Data Access Information,
			// then Optimization, then Hints.
			propdef = new PropDefinition("Hint_firstrows", typeof(System.String).FullName);
			propdef.DisplayName = "Fast first rows";
			propdef.Description = "Fast first rows";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Data Access Information\Optimization\Hints";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "Hint_firstrows", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The value type is a literal assembly-qualified name of KBObjectReference rather than
			// typeof(...).FullName, so this type name includes its assembly. The same form is
			// shared by the six event properties here and the three offline ones after them.
			propdef = new PropDefinition("EVENT_BEFORE_COMMIT", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Before commit";
			propdef.Description = "Before commit";
			// No converter is named. ConverterTypeName is set to an empty string rather than left
			// unset.
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\NETCORE\Event Handling";
			attrs = new List<Attribute>();
			// Builds one attribute from a single text: the settings attribute's type name, a
			// parenthesised list of name=value settings, then a comma and the assembly. The pieces
			// join with no spaces; for example, "UseDesignModel=true" and ",AllowNone=true" become
			// UseDesignModel=true,AllowNone=true. Each leading comma must therefore stay.
			// AllowedType is listed twice, with two different values.
			attrs.Add(CustomAttributeFactory.Create(
                "Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute" + 
					"(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A," +
					"AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9," +
					"UseDesignModel=true" + ",AllowNone=true" + ",CreateMissingObject=true,MissingObjectNamespace=Objects)" +
					",Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			// GuidAsName is set to the text true, followed by a build action of UpdateWebConfig.
			// Every event property in this method, offline ones included, carries this same pair
			// of flags.
			propdef.AddFlag(PropertyFlag.GuidAsName, "true");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "EVENT_BEFORE_COMMIT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Identical to EVENT_BEFORE_COMMIT apart from its name and texts, including the same
			// attribute string. A change to that string has to be repeated in each of the six
			// blocks that build it.
			propdef = new PropDefinition("EVENT_AFTER_COMMIT", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "After commit";
			propdef.Description = "After commit";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\NETCORE\Event Handling";
			attrs = new List<Attribute>();
			attrs.Add(CustomAttributeFactory.Create(
				"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute" +
					"(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A," +
					"AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9," +
					"UseDesignModel=true" + ",AllowNone=true" + ",CreateMissingObject=true,MissingObjectNamespace=Objects)" +
					",Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propdef.AddFlag(PropertyFlag.GuidAsName, "true");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "EVENT_AFTER_COMMIT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Rollback counterpart of the commit pair above, with the same value type, attribute
			// text and flags.
			propdef = new PropDefinition("EVENT_BEFORE_ROLLBACK", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Before rollback";
			propdef.Description = "Before rollback";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\NETCORE\Event Handling";
			attrs = new List<Attribute>();
			attrs.Add(CustomAttributeFactory.Create(
				"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute" +
					"(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A," +
					"AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9," +
					"UseDesignModel=true" + ",AllowNone=true" + ",CreateMissingObject=true,MissingObjectNamespace=Objects)" +
					",Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propdef.AddFlag(PropertyFlag.GuidAsName, "true");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "EVENT_BEFORE_ROLLBACK", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Same setup as EVENT_BEFORE_ROLLBACK. Only the name, display name and description
			// differ.
			propdef = new PropDefinition("EVENT_AFTER_ROLLBACK", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "After rollback";
			propdef.Description = "After rollback";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\NETCORE\Event Handling";
			attrs = new List<Attribute>();
			attrs.Add(CustomAttributeFactory.Create(
				"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute" +
					"(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A," +
					"AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9," +
					"UseDesignModel=true" + ",AllowNone=true" + ",CreateMissingObject=true,MissingObjectNamespace=Objects)" +
					",Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propdef.AddFlag(PropertyFlag.GuidAsName, "true");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "EVENT_AFTER_ROLLBACK", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Connect counterpart of the commit and rollback events, again with the same attribute
			// text and flag pair.
			propdef = new PropDefinition("EVENT_BEFORE_CONNECT", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Before connect";
			propdef.Description = "Before connect";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\NETCORE\Event Handling";
			attrs = new List<Attribute>();
			attrs.Add(CustomAttributeFactory.Create(
				"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute" +
					"(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A," +
					"AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9," +
					"UseDesignModel=true" + ",AllowNone=true" + ",CreateMissingObject=true,MissingObjectNamespace=Objects)" +
					",Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propdef.AddFlag(PropertyFlag.GuidAsName, "true");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "EVENT_BEFORE_CONNECT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The last of the six events that add the settings attribute. The blocks after it use
			// the same type but attach no attribute.
			propdef = new PropDefinition("EVENT_AFTER_CONNECT", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "After connect";
			propdef.Description = "After connect";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\NETCORE\Event Handling";
			attrs = new List<Attribute>();
			attrs.Add(CustomAttributeFactory.Create(
				"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute" +
					"(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A," +
					"AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9," +
					"UseDesignModel=true" + ",AllowNone=true" + ",CreateMissingObject=true,MissingObjectNamespace=Objects)" +
					",Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propdef.AddFlag(PropertyFlag.GuidAsName, "true");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "EVENT_AFTER_CONNECT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Offline events use the same KBObjectReference type and flag pair but add no settings
			// attribute, so their Attributes array stays empty. They also add OnlyDefault, which
			// the six events above do not, and they sit in a separate Offline Event Handling
			// category.
			propdef = new PropDefinition("OFFLINE_EVENT_BEFORE_REPLICATION", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Before replication";
			propdef.Description = "Determines the procedure called before a Send command from a device is processed by the server.";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\NETCORE\Offline Event Handling";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.OnlyDefault, "");
			propdef.AddFlag(PropertyFlag.GuidAsName, "true");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "OFFLINE_EVENT_BEFORE_REPLICATION", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Same shape as OFFLINE_EVENT_BEFORE_REPLICATION: OnlyDefault, GuidAsName true and
			// UpdateWebConfig, with no attributes.
			propdef = new PropDefinition("OFFLINE_EVENT_AFTER_REPLICATION", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "After replication";
			propdef.Description = "Determines the procedure called after a Send command from a device is processed by the server.";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\NETCORE\Offline Event Handling";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.OnlyDefault, "");
			propdef.AddFlag(PropertyFlag.GuidAsName, "true");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "OFFLINE_EVENT_AFTER_REPLICATION", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The third offline event, built exactly like the two before it apart from its name
			// and texts.
			propdef = new PropDefinition("OFFLINE_EVENT_REPLICATION_ERROR", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "On replication error";
			propdef.Description = "Determines the procedure called if a Send command from a device is processed by the server and it fails.";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\NETCORE\Offline Event Handling";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.OnlyDefault, "");
			propdef.AddFlag(PropertyFlag.GuidAsName, "true");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "OFFLINE_EVENT_REPLICATION_ERROR", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The description spans two literals. The first ends with \r\n and the second begins
			// with tab characters, so the second sentence starts on a new, indented line.
			propdef = new PropDefinition("ConfirmTransaction", typeof(System.String).FullName);
			propdef.DisplayName = "Confirmation";
			propdef.Description = "In transactions, it indicates whether or not the user's confirmation will be requested when passing from one level to another.\r\n" +
							"\t\t  In procedures, it indicates whether or not the user's confirmation will be requested when the process starts executing.";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface";
			propdef.DefaultValue = "None";
			attrs = new List<Attribute>();
			// Four flags are added: Categories set to Advanced, a RebuildAll build action, and two
			// flags that both carry TRNCFM. TRNCFM is a different name from the property name
			// ConfirmTransaction.
			propdef.AddFlag(PropertyFlag.Categories, "Advanced");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.RebuildAll);
			// SpecificationName and ModelIniName are set by separate calls, so changing the TRNCFM
			// name means editing both.
			propdef.AddFlag(PropertyFlag.SpecificationName, "TRNCFM");
			propdef.AddFlag(PropertyFlag.ModelIniName, "TRNCFM");
			propdef.Resolvers.SetResolvers("NETCORE", "ConfirmTransaction", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Default Y, and the first definition under \NETCORE\User interface itself.
			propdef = new PropDefinition("SUBFILE_ORDER", typeof(System.String).FullName);
			propdef.DisplayName = "Click to sort in grid";
			propdef.Description = "Click to sort in grid";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface";
			propdef.DefaultValue = "Y";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "SUBFILE_ORDER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// An Int32 with default 10000, stored as an int and paired with Int32Converter.
			propdef = new PropDefinition("WORKFILE_LINES", typeof(System.Int32).FullName);
			propdef.DisplayName = "Maximum workFile lines";
			propdef.Description = "Maximum workFile lines";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface";
			propdef.DefaultValue = 10000;
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "WORKFILE_LINES", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The first of three Datepicker settings under Web interface\Datepicker. Its name
			// carries an id prefix, while the other two do not.
			propdef = new PropDefinition("idUSE_WEB_DATEPICKER", typeof(System.String).FullName);
			propdef.DisplayName = "Enable Datepicker";
			propdef.Description = "Enable datepicker calendar generation";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Web interface\Datepicker";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "idUSE_WEB_DATEPICKER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Default No, with no flags, like the other Datepicker settings.
			propdef = new PropDefinition("WNUM_DATEPICKER", typeof(System.String).FullName);
			propdef.DisplayName = "Show week numbers";
			propdef.Description = "Show calendar week numbers";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Web interface\Datepicker";
			propdef.DefaultValue = "No";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "WNUM_DATEPICKER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The default is the day name Sunday, stored as text.
			propdef = new PropDefinition("FIRST_WD_DATEPICKER", typeof(System.String).FullName);
			propdef.DisplayName = "First day of week";
			propdef.Description = "Select first day of week for calendar";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Web interface\Datepicker";
			propdef.DefaultValue = "Sunday";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "FIRST_WD_DATEPICKER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The Categories flag is set to Win. Every key-configuration property from here
			// through KEY_MOREKEYS carries that same value.
			propdef = new PropDefinition("FIELD_EXIT", typeof(System.String).FullName);
			propdef.DisplayName = "Field exit";
			propdef.Description = "Field exit";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration";
			propdef.DefaultValue = "Tab";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.Resolvers.SetResolvers("NETCORE", "FIELD_EXIT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Default No, with Categories Win. It opens the Key assignment level below Key
			// configuration.
			propdef = new PropDefinition("ASSIGNED_FNC_KEYS", typeof(System.String).FullName);
			propdef.DisplayName = "Assign Function Keys to Standard Events";
			propdef.Description = "Assign Function Keys to Standard Events";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			propdef.DefaultValue = "No";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.Resolvers.SetResolvers("NETCORE", "ASSIGNED_FNC_KEYS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The first of the KEY_ properties: a string with StandardValuesConverter, no default,
			// Categories Win, and ModelIniIfApply with an empty value. The blocks after it repeat
			// this shape, and only KEY_PROMPT assigns a default.
			propdef = new PropDefinition("KEY_HELP", typeof(System.String).FullName);
			propdef.DisplayName = "Help key";
			propdef.Description = "Help key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "KEY_HELP", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			propdef = new PropDefinition("KEY_CHECK", typeof(System.String).FullName);
			propdef.DisplayName = "Check key";
			propdef.Description = "Check key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "KEY_CHECK", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			propdef = new PropDefinition("KEY_EXIT", typeof(System.String).FullName);
			propdef.DisplayName = "Exit key";
			propdef.Description = "Exit key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "KEY_EXIT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The only key property with a default, the string 4. It is text, not the int 4, which
			// matches the System.String type.
			propdef = new PropDefinition("KEY_PROMPT", typeof(System.String).FullName);
			propdef.DisplayName = "Prompt key";
			propdef.Description = "Prompt key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			propdef.DefaultValue = "4";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "KEY_PROMPT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Same shape as KEY_HELP, with no default and the two flags Win and ModelIniIfApply.
			propdef = new PropDefinition("KEY_REFRESH", typeof(System.String).FullName);
			propdef.DisplayName = "Refresh key";
			propdef.Description = "Refresh key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "KEY_REFRESH", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			propdef = new PropDefinition("KEY_INSERT", typeof(System.String).FullName);
			propdef.DisplayName = "Insert key";
			propdef.Description = "Insert key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "KEY_INSERT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			propdef = new PropDefinition("KEY_PREVIOUS", typeof(System.String).FullName);
			propdef.DisplayName = "Previous record key";
			propdef.Description = "Previous record key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "KEY_PREVIOUS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The next-record key, paired with KEY_PREVIOUS above and built the same way.
			propdef = new PropDefinition("KEY_NEXT", typeof(System.String).FullName);
			propdef.DisplayName = "Next record key";
			propdef.Description = "Next record key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "KEY_NEXT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			propdef = new PropDefinition("KEY_RETRIEVE", typeof(System.String).FullName);
			propdef.DisplayName = "Retrieve key";
			propdef.Description = "Retrieve key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "KEY_RETRIEVE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			propdef = new PropDefinition("KEY_MENU", typeof(System.String).FullName);
			propdef.DisplayName = "Menu key";
			propdef.Description = "Menu key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "KEY_MENU", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Same key-assignment pattern, with no default assigned.
			propdef = new PropDefinition("KEY_UPDATE", typeof(System.String).FullName);
			propdef.DisplayName = "Update key";
			propdef.Description = "Update key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "KEY_UPDATE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			propdef = new PropDefinition("KEY_CANCEL", typeof(System.String).FullName);
			propdef.DisplayName = "Cancel key";
			propdef.Description = "Cancel key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "KEY_CANCEL", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Same key-assignment pattern. Only the name and the display texts change from block
			// to block.
			propdef = new PropDefinition("KEY_DELETE", typeof(System.String).FullName);
			propdef.DisplayName = "Delete key";
			propdef.Description = "Delete key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "KEY_DELETE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			propdef = new PropDefinition("KEY_DISPLAY", typeof(System.String).FullName);
			propdef.DisplayName = "Display key";
			propdef.Description = "Display key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "KEY_DISPLAY", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			propdef = new PropDefinition("KEY_SELECT", typeof(System.String).FullName);
			propdef.DisplayName = "Select key";
			propdef.Description = "Select key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "KEY_SELECT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The first-record key, paired with KEY_LAST below. Both have no default.
			propdef = new PropDefinition("KEY_FIRST", typeof(System.String).FullName);
			propdef.DisplayName = "First record key";
			propdef.Description = "First record key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "KEY_FIRST", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			propdef = new PropDefinition("KEY_LAST", typeof(System.String).FullName);
			propdef.DisplayName = "Last record key";
			propdef.Description = "Last record key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "KEY_LAST", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			propdef = new PropDefinition("KEY_ENTER", typeof(System.String).FullName);
			propdef.DisplayName = "Enter key";
			propdef.Description = "Enter key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "KEY_ENTER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The last key-assignment property. After it the category moves to Printing.
			propdef = new PropDefinition("KEY_MOREKEYS", typeof(System.String).FullName);
			propdef.DisplayName = "More keys key";
			propdef.Description = "More keys key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "KEY_MOREKEYS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Default ITEXT with the UpdateWebConfig build action. It is the only Printing
			// property that carries a flag.
			propdef = new PropDefinition("PDF_RPT_LIBRARY", typeof(System.String).FullName);
			propdef.DisplayName = "PDF Reports Library";
			propdef.Description = "Library to use to generate PDF reports";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Printing";
			propdef.DefaultValue = "ITEXT";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "PDF_RPT_LIBRARY", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Default Yes, with no flags.
			propdef = new PropDefinition("PRN_DLG", typeof(System.String).FullName);
			propdef.DisplayName = "Show printer dialog on reports";
			propdef.Description = "Show printer dialog on reports";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Printing";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "PRN_DLG", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Default No. It is paired with the layout metadata directory that follows it.
			propdef = new PropDefinition("PRINT_CUST_LAYOUT", typeof(System.String).FullName);
			propdef.DisplayName = "Customizable Layout";
			propdef.Description = "Customizable Layout";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Printing";
			propdef.DefaultValue = "No";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "PRINT_CUST_LAYOUT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// A directory name with default LayoutMetadata, entered as free text through
			// StringConverter rather than picked from fixed values.
			propdef = new PropDefinition("PRINT_LAYOUT_METADATA_DIR", typeof(System.String).FullName);
			propdef.DisplayName = "Layout Metadata Directory";
			propdef.Description = "Layout Metadata Directory";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Printing";
			propdef.DefaultValue = "LayoutMetadata";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "PRINT_LAYOUT_METADATA_DIR", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The default is the single letter L. It opens the Format sub-category.
			propdef = new PropDefinition("CTOD_FMT", typeof(System.String).FullName);
			propdef.DisplayName = "Date format in CTOD function";
			propdef.Description = "Date format in CTOD function";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Format";
			propdef.DefaultValue = "L";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "CTOD_FMT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// An Int32 with default 40, stored as an int.
			propdef = new PropDefinition("YEAR_LIMIT", typeof(System.Int32).FullName);
			propdef.DisplayName = "First year of 20th century";
			propdef.Description = "First year of 20th century";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Format";
			propdef.DefaultValue = 40;
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "YEAR_LIMIT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// A Boolean with default false, and the only Boolean in the Format sub-category.
			propdef = new PropDefinition("BLANK_EMPTY_DATE", typeof(System.Boolean).FullName);
			propdef.DisplayName = "Blank when empty";
			propdef.Description = "Blank when empty";
			propdef.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\Format";
			propdef.DefaultValue = false;
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "BLANK_EMPTY_DATE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Here the DisplayName flag repeats the display name text exactly. In
			// CSHARP_NAME_SPACE and NETCORE_TARGETFRAMEWORK the two texts differ.
			propdef = new PropDefinition("USE_DOTNET_CONTROLS", typeof(System.String).FullName);
			propdef.DisplayName = "Use .Net controls";
			propdef.Description = "Use .Net controls";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\User interface\.NET specific";
			propdef.DefaultValue = "No";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.DisplayName, "Use .Net controls");
			propdef.Resolvers.SetResolvers("NETCORE", "USE_DOTNET_CONTROLS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Opens \NETCORE\Specification, with default No and a RebuildAll build action.
			propdef = new PropDefinition("EXPAND_DYNAMIC_CALL", typeof(System.String).FullName);
			propdef.DisplayName = "Expand dynamic calls";
			propdef.Description = "Convert dynamic calls to static calls to every possible object.";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Specification";
			propdef.DefaultValue = "No";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.RebuildAll);
			propdef.Resolvers.SetResolvers("NETCORE", "EXPAND_DYNAMIC_CALL", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No default is assigned. It uses RebuildAll like the block before it.
			propdef = new PropDefinition("AutomaticPrompts", typeof(System.String).FullName);
			propdef.DisplayName = "Generate prompt programs";
			propdef.Description = "Controls whether prompt objects are generated automatically or not.";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Specification";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.RebuildAll);
			propdef.Resolvers.SetResolvers("NETCORE", "AutomaticPrompts", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Default Yes, under a Type checking level of Specification.
			propdef = new PropDefinition("TYPE_ERRORS", typeof(System.String).FullName);
			propdef.DisplayName = "Check type errors";
			propdef.Description = "Check type errors";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Specification\Type checking";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "TYPE_ERRORS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// OnlyDefault with an empty value, plus BuildAction.NoActionIsRequired, which is the
			// only use of that build action in this method.
			propdef = new PropDefinition("STD_FUNC", typeof(System.String).FullName);
			propdef.DisplayName = "Standard Functions";
			propdef.Description = "Standard Functions";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Specification\Type checking";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.OnlyDefault, "");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.NoActionIsRequired);
			propdef.Resolvers.SetResolvers("NETCORE", "STD_FUNC", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The two warning-list properties take free text through StringConverter and have no
			// default. Per the description, codes are separated by single spaces. Both are flagged
			// with Categories Output.
			propdef = new PropDefinition("SPC_WARNINGS_DISABLED", typeof(System.String).FullName);
			propdef.DisplayName = "Disabled warnings";
			propdef.Description = "Type a space separated list of warning message codes you want to be disabled.";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Specification\Warning messages";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Output");
			propdef.Resolvers.SetResolvers("NETCORE", "SPC_WARNINGS_DISABLED", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			propdef = new PropDefinition("SPC_WARNINGS_AS_ERRORS", typeof(System.String).FullName);
			propdef.DisplayName = "Warnings treated as errors";
			propdef.Description = "Type a space separated list of warning message codes you want to be treated as errors.";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Specification\Warning messages";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Output");
			propdef.Resolvers.SetResolvers("NETCORE", "SPC_WARNINGS_AS_ERRORS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The Categories value Web:Advanced joins two words with a colon. COMPRESS_HTML uses
			// the same text but a different build action.
			propdef = new PropDefinition("WEB_AUTO_FOCUS", typeof(System.String).FullName);
			propdef.DisplayName = "Focus control";
			propdef.Description = "Focus control";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Web information";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Web:Advanced");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.RebuildAll);
			propdef.Resolvers.SetResolvers("NETCORE", "WEB_AUTO_FOCUS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Default PrivateTempStorage, with no flags, unlike CS_BLOB_PATH, which sets
			// UpdateWebConfig.
			propdef = new PropDefinition("TMPMEDIA_DIR", typeof(System.String).FullName);
			propdef.DisplayName = "Temp media directory";
			propdef.Description = "Temporary media content directory";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Web information";
			propdef.DefaultValue = "PrivateTempStorage";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "TMPMEDIA_DIR", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Free text with no default and no flags.
			propdef = new PropDefinition("WEB_IMAGE_DIR", typeof(System.String).FullName);
			propdef.DisplayName = "Static content base URL";
			propdef.Description = "Static content base URL";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Web information";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "WEB_IMAGE_DIR", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The default is the text IE7.
			propdef = new PropDefinition("IE_COMPATIBILITY", typeof(System.String).FullName);
			propdef.DisplayName = "Internet Explorer compatibility mode";
			propdef.Description = "Internet Explorer compatibility mode";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Web information";
			propdef.DefaultValue = "IE7";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "IE_COMPATIBILITY", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Default No, with no flags.
			propdef = new PropDefinition("EXPOSE_DESCRIPTIVE_METADATA", typeof(System.String).FullName);
			propdef.DisplayName = "Expose descriptive metadata";
			propdef.Description = "Controls whether build information is exposed in the generated code files. It consists of metadata about the EldeRen environment used, such as version, database server, generation timestamp. It applies to javascript, server-side, and HTML files.";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Web information";
			propdef.DefaultValue = "No";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "EXPOSE_DESCRIPTIVE_METADATA", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Default No, with a RebuildAll build action.
			propdef = new PropDefinition("JAVASCRIPT_DEBUG_MODE", typeof(System.String).FullName);
			propdef.DisplayName = "Javascript debug mode";
			propdef.Description = "Javascript debug mode";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Web information";
			propdef.DefaultValue = "No";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.RebuildAll);
			propdef.Resolvers.SetResolvers("NETCORE", "JAVASCRIPT_DEBUG_MODE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The value type is a custom ExeFileType, named by an assembly-qualified string, with
			// no converter name. StoreValueByUser is added with an empty value, and Export with
			// the text false.
			propdef = new PropDefinition("JAVA_EXE_PATH", "Jalnora.Elderen.Common.CustomTypes.ExeFileType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Java interpreter path";
			propdef.Description = "Java interpreter path";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\NETCORE\Web information";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.StoreValueByUser, "");
			propdef.AddFlag(PropertyFlag.Export, "false");
			propdef.Resolvers.SetResolvers("NETCORE", "JAVA_EXE_PATH", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Two flags are set: Categories Web:Advanced and UpdateWebConfig. WEB_AUTO_FOCUS uses
			// the same category text but RebuildAll.
			propdef = new PropDefinition("COMPRESS_HTML", typeof(System.String).FullName);
			propdef.DisplayName = "Auto compress http traffic";
			propdef.Description = "Auto compress http traffic";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Web information";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Web:Advanced");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("NETCORE", "COMPRESS_HTML", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Default Help, with a RebuildAll build action.
			propdef = new PropDefinition("HELPURL", typeof(System.String).FullName);
			propdef.DisplayName = "Help files base URL";
			propdef.Description = "Help files base URL";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Web information";
			propdef.DefaultValue = "Help";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.RebuildAll);
			propdef.Resolvers.SetResolvers("NETCORE", "HELPURL", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The description joins an introduction and two value lines with \r\n and tab indents.
			// The default is DEFINED_BY_GENERATOR. This property and the next both carry
			// RebuildAll and ModelIniIfApply.
			propdef = new PropDefinition("STANDARD_CLASSES_UPDATE_POLICY", typeof(System.String).FullName);
			propdef.DisplayName = "Standard classes update policy";
			propdef.Description = "Determines the update policy of the standard classes referenced by the generated application. " +
						  "\r\n\t\t\t  Values:" +
						  "\r\n\t\t\t  Defined by Generator -> The generated application uses the standard classes version released with the installed generator." +
						  "\r\n\t\t\t  Custom -> Enables you to set a specific standard classes version in the 'Standard classes specific version' property.";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Build Process";
			propdef.DefaultValue = "DEFINED_BY_GENERATOR";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.RebuildAll);
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "STANDARD_CLASSES_UPDATE_POLICY", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Holds the version text that the update policy above refers to. No default is
			// assigned.
			propdef = new PropDefinition("STANDARD_CLASSES_SPECIFIC_VERSION", typeof(System.String).FullName);
			propdef.DisplayName = "Standard classes specific version";
			propdef.Description = "Specifies the version of standard classes referenced by the generated application.";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Build Process";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.RebuildAll);
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("NETCORE", "STANDARD_CLASSES_SPECIFIC_VERSION", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The default, netcoreapp2_0, uses an underscore in place of a dot. The DisplayName
			// flag text leaves out the word Core, so it differs from the DisplayName property
			// above.
			propdef = new PropDefinition("NETCORE_TARGETFRAMEWORK", typeof(System.String).FullName);
			propdef.DisplayName = ".NET Core Target Framework";
			propdef.Description = ".NET Core Target Framework";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Build Process";
			propdef.DefaultValue = "netcoreapp2_0";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.DisplayName, ".NET Target Framework");
			propdef.Resolvers.SetResolvers("NETCORE", "NETCORE_TARGETFRAMEWORK", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Opens Build Process\Advanced. It takes free text and has no default.
			propdef = new PropDefinition("CSHARP_COMPILER_FLAGS", typeof(System.String).FullName);
			propdef.DisplayName = "Compiler flags";
			propdef.Description = "Compiler flags";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Build Process\Advanced";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "CSHARP_COMPILER_FLAGS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Free text with no default, like the compiler flags before it.
			propdef = new PropDefinition("MSBUILD_COMPILER_OPTIONS", typeof(System.String).FullName);
			propdef.DisplayName = "MSBuild options";
			propdef.Description = "MSBuild options";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Build Process\Advanced";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "MSBUILD_COMPILER_OPTIONS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The default -nogui is a command-line style switch kept as one string.
			propdef = new PropDefinition("ReorganizationOptions", typeof(System.String).FullName);
			propdef.DisplayName = "Reorganization Options";
			propdef.Description = "Reorganization Options";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Build Process\Advanced";
			propdef.DefaultValue = "-nogui";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "ReorganizationOptions", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The default holds two switches separated by a space, -nogui and
			// -noverifydatabaseschema, stored together as a single string.
			propdef = new PropDefinition("CreateDataBaseOptions", typeof(System.String).FullName);
			propdef.DisplayName = "Create Database Options";
			propdef.Description = "Create Database Options";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Build Process\Advanced";
			propdef.DefaultValue = "-nogui -noverifydatabaseschema";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "CreateDataBaseOptions", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Export and Import are both set to the text false, and Categories to NOSAP. It opens
			// the Execution category.
			propdef = new PropDefinition("DEPLOY_CLOUD", typeof(System.String).FullName);
			propdef.DisplayName = "Deploy to cloud";
			propdef.Description = "Automatic cloud deployment.";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Execution";
			propdef.DefaultValue = "No";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Export, "false");
			propdef.AddFlag(PropertyFlag.Import, "false");
			propdef.AddFlag(PropertyFlag.Categories, "NOSAP");
			propdef.Resolvers.SetResolvers("NETCORE", "DEPLOY_CLOUD", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// A Boolean with default false, and Export and Import set to false like DEPLOY_CLOUD.
			propdef = new PropDefinition("DeployCloudSettingsChanged", typeof(System.Boolean).FullName);
			propdef.DisplayName = "Deploy To Cloud Settings Changed";
			propdef.Description = "Used to specify if the deploy to cloud settings has changed and synchronization between EldeRen and the cloud is needed.";
			propdef.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Execution";
			propdef.DefaultValue = false;
			attrs = new List<Attribute>();
			// PropertyFlag is written fully qualified here, unlike the unqualified uses elsewhere
			// in the method.
			propdef.AddFlag(Jalnora.Common.Properties.PropertyFlag.Export, "false");
			propdef.AddFlag(Jalnora.Common.Properties.PropertyFlag.Import, "false");
			propdef.Resolvers.SetResolvers("NETCORE", "DeployCloudSettingsChanged", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// OnlyDefault carries the text IfReadonly here instead of an empty string. IIS_VERSION
			// uses the same value.
			propdef = new PropDefinition("DEPLOY_WEBROOT", typeof(System.String).FullName);
			propdef.DisplayName = "Deploy Server URL";
			propdef.Description = "Deploy Server URL";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Execution";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.OnlyDefault, "IfReadonly");
			propdef.AddFlag(PropertyFlag.Export, "false");
			propdef.AddFlag(PropertyFlag.Import, "false");
			propdef.Resolvers.SetResolvers("NETCORE", "DEPLOY_WEBROOT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Export and Import are false, with no default and no other flags.
			propdef = new PropDefinition("DEPLOY_CLOUD_VIRTUAL_DIRECTORY", typeof(System.String).FullName);
			propdef.DisplayName = "Deploy Virtual Directory";
			propdef.Description = "Deploy Virtual Directory";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Execution";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Export, "false");
			propdef.AddFlag(PropertyFlag.Import, "false");
			propdef.Resolvers.SetResolvers("NETCORE", "DEPLOY_CLOUD_VIRTUAL_DIRECTORY", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// StoreValueByUser and Export false, with no default assigned.
			propdef = new PropDefinition("idWebServer", typeof(System.String).FullName);
			propdef.DisplayName = "Web Server";
			propdef.Description = "Web Server";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Execution";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.StoreValueByUser, "");
			propdef.AddFlag(PropertyFlag.Export, "false");
			propdef.Resolvers.SetResolvers("NETCORE", "idWebServer", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Three flags are added: OnlyDefault with IfReadonly, StoreValueByUser, and Export
			// false.
			propdef = new PropDefinition("IIS_VERSION", typeof(System.String).FullName);
			propdef.DisplayName = "IIS Version";
			propdef.Description = "Internet Information Services (IIS) Version";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Execution";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.OnlyDefault, "IfReadonly");
			propdef.AddFlag(PropertyFlag.StoreValueByUser, "");
			propdef.AddFlag(PropertyFlag.Export, "false");
			propdef.Resolvers.SetResolvers("NETCORE", "IIS_VERSION", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// Three flags are added: StoreValueByUser, Export false, and
			// ResetEnvironmentPropInNewVersion true. No other property in this method uses the
			// last one. The default is an address held as text.
			propdef = new PropDefinition("WebRoot", typeof(System.String).FullName);
			propdef.DisplayName = "Web Root";
			propdef.Description = "Web Root";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Execution";
			propdef.DefaultValue = "http://localhost/services/";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.StoreValueByUser, "");
			propdef.AddFlag(PropertyFlag.Export, "false");
			propdef.AddFlag(PropertyFlag.ResetEnvironmentPropInNewVersion, "true");
			propdef.Resolvers.SetResolvers("NETCORE", "WebRoot", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No default and no flags. It opens the Full text search options category.
			propdef = new PropDefinition("SEARCHABLE", typeof(System.String).FullName);
			propdef.DisplayName = "Searchable";
			propdef.Description = "Searchable";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Full text search options";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "SEARCHABLE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The default is an identifier-style text, in the same manner as idOPENAPI30 and
			// idNULLVALUE_AS_NULL_No.
			propdef = new PropDefinition("SEARCH_ENGINE", typeof(System.String).FullName);
			propdef.DisplayName = "Search engine";
			propdef.Description = "Search engine";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Full text search options";
			propdef.DefaultValue = "SEARCH_ENGINE_LUCENE";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "SEARCH_ENGINE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// The last definition Accept adds. Once this Add call returns, the method ends with
			// the collection holding every definition built above.
			propdef = new PropDefinition("LUCENE_INDEX_DIRECTORY", typeof(System.String).FullName);
			propdef.DisplayName = "Index directory";
			propdef.Description = "Index directory";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\NETCORE\Full text search options";
			propdef.DefaultValue = "LuceneIndex";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("NETCORE", "LUCENE_INDEX_DIRECTORY", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

		}
	}
}
