/*
 * Builds a fixed catalogue of generator settings under the \VFPCS category tree and adds them to a
 * PropDefinitionCollection that the caller supplies. Accept first gives the collection its context
 * resolver from the shared static factory. It then builds one setting at a time: a PropDefinition
 * made from a key and a type name, with display text, a converter name, a category path, an
 * optional default and optional flags. Each setting's resolvers are wired to the same factory
 * under the "VFPCS" group key before it is appended. Both static fields are shared by every
 * instance and every call, so every setting defined here resolves through one factory object.
 * Settings are appended in source order.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Jalnora.Common.Properties;

	/// <summary>
	/// Implements IDefinitionLoader with a single method and no instance fields, so separate
	/// instances behave the same way. Calling Accept twice on the same collection repeats every Add
	/// with the same keys, and the outcome then depends on how the collection's Add treats a
	/// repeated name.
	/// </summary>
	public sealed class VFPCSDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once, when the type is first used, and shared by all instances. It is the source
		/// of the collection's context resolver and the factory passed to every SetResolvers call
		/// below. It is declared as IResolverFactory_v2, so Accept casts it to IResolverFactory to
		/// reach GetContextResolver. Replacing this object changes resolution for every setting at
		/// once.
		/// </summary>
		static IResolverFactory_v2 m_factory = new VFPCSPropertyResolverFactory();
		/// <summary>
		/// Nothing in this class assigns this field, so every SetResolvers call in Accept receives
		/// null as its parent resolver. Because the field is static, any assignment to it would
		/// apply to all instances and to every later Accept call, including calls already written
		/// against the current behaviour.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		#region IDefinitionLoader Members

		/// <summary>
		/// Changes the collection passed in and returns nothing; the caller sees the result only
		/// through that collection. A null collection throws NullReferenceException at the first
		/// statement, before anything is added. There is no rollback. If a later Add or
		/// SetResolvers throws part way through, the settings added before it stay in the
		/// collection and the rest are missing.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The explicit cast is needed because GetContextResolver is reached through
			// IResolverFactory, not through the field's declared IResolverFactory_v2 type. If the
			// factory object did not implement IResolverFactory, the cast would throw
			// InvalidCastException at run time, before any setting is added. This assignment comes
			// before the first Add, so the collection already holds its context resolver when the
			// first definition reaches it.
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();
			// One variable serves every setting. Each block reassigns it to a new PropDefinition,
			// then configures it and adds it. All property assignments, flags and the SetResolvers
			// call of a block must therefore sit between that block's constructor call and its
			// Add. A line moved below the next constructor would quietly configure the following
			// setting instead, with no compile error.
			PropDefinition p;

			// The first argument is the setting's key and the second is its type, given as text
			// rather than as a Type. The same key string appears again as the second argument to
			// SetResolvers in the same block. When renaming a setting, change both places so they
			// stay identical. A mismatch would compile without complaint.
			p = new PropDefinition("MAIN_GEN", "System.Boolean");
			p.DisplayName = "Main generator";
			p.Description = "Main generator";
			// The converter is named by an assembly-qualified string, so the compiler cannot check
			// it and a typo only shows up when something resolves the name. The converter follows
			// the declared type: BooleanConverter for System.Boolean and Int32Converter for
			// System.Int32. Changing a setting's type therefore means changing this string as
			// well.
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Category is a backslash-separated path. In an ordinary C# literal each \\ is one
			// backslash, so this literal holds the run-time text \VFPCS. A deeper entry such as
			// "\\VFPCS\\Data Access Information\\Optimization" holds \VFPCS\Data Access
			// Information\Optimization. Every block writes out its full path, so a block's
			// position in the source does not decide its category.
			p.Category = "\\VFPCS";
			// Defaults are assigned as typed literals, so the boxed value's run-time type matches
			// the declared type. Here it is the bool true for System.Boolean. WORKFILE_LINES gets
			// the int 10000, YEAR_LIMIT the int 40, and System.String settings get strings. If you
			// change a setting's type name, change its default literal too, or the stored value
			// will be of the old type.
			p.DefaultValue = true;
			// Each block declares its own list under a distinct name because all blocks share one
			// method scope, and C# does not allow the same local name to be declared twice there.
			// Copying a block without renaming its list variable is a compile error.
			List<Attribute> attrsMAIN_GEN = new List<Attribute>();
			// The arguments are the group key "VFPCS", this setting's key, the shared parent
			// resolver (null, as above), the shared factory and false. Every block uses this same
			// call shape, and only the key changes. The call comes after the flags in the blocks
			// that have flags, and before Add in every block.
			p.Resolvers.SetResolvers("VFPCS", "MAIN_GEN", m_parentResolver, m_factory, false);
			p.Attributes = attrsMAIN_GEN.ToArray();
			// Appends the finished definition. The next block reassigns p to a new object, so this
			// instance is not touched again through p. The order of Add calls is the order in
			// which the definitions reach the collection.
			properties.Add(p);

			// An Int32 setting with no DefaultValue assignment. Unlike MAIN_GEN, nothing here sets
			// a starting value, so the default stays whatever PropDefinition holds when it is
			// constructed.
			p = new PropDefinition("MAIN_DBMS", "System.Int32");
			p.DisplayName = "Main DBMS";
			p.Description = "Main DBMS";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\VFPCS";
			List<Attribute> attrsMAIN_DBMS = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "MAIN_DBMS", m_parentResolver, m_factory, false);
			p.Attributes = attrsMAIN_DBMS.ToArray();
			properties.Add(p);

			// Same shape as MAIN_GEN: a Boolean with the bool default true, placed directly under
			// \VFPCS with BooleanConverter.
			p = new PropDefinition("IS_WEB_GEN", "System.Boolean");
			p.DisplayName = "Is web generator";
			p.Description = "Is web generator";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\VFPCS";
			p.DefaultValue = true;
			List<Attribute> attrsIS_WEB_GEN = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "IS_WEB_GEN", m_parentResolver, m_factory, false);
			p.Attributes = attrsIS_WEB_GEN.ToArray();
			properties.Add(p);

			// An Int32 setting whose key, display name and description are the same text. Like
			// MAIN_DBMS, it has no DefaultValue assignment.
			p = new PropDefinition("HelpKeyword", "System.Int32");
			p.DisplayName = "HelpKeyword";
			p.Description = "HelpKeyword";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\VFPCS";
			List<Attribute> attrsHelpKeyword = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "HelpKeyword", m_parentResolver, m_factory, false);
			p.Attributes = attrsHelpKeyword.ToArray();
			properties.Add(p);

			// The first setting in \VFPCS\Data Access Information. It uses
			// StandardValuesConverter, the converter most string settings with a default use in
			// this method. Free-text strings such as LOCAL_TABLES and CS_RPCLOC use
			// StringConverter instead.
			p = new PropDefinition("SQL_TABLES", "System.String");
			p.DisplayName = "Tables in server";
			p.Description = "Tables in server";
			// StandardValuesConverter is named from Jalnora.Common.Properties, the same namespace
			// imported at the top of the file. The Boolean, Int32 and String converters are named
			// from the System assembly, under System.ComponentModel.
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\Data Access Information";
			// String defaults are stored exactly as written, including case. This one is "All".
			// Compare "Yes" on COMMITMENT, "YES" on SHOW_M and "Y" on DECIMAL_MATH. When copying a
			// default from one setting to another, keep its exact spelling.
			p.DefaultValue = "All";
			List<Attribute> attrsSQL_TABLES = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "SQL_TABLES", m_parentResolver, m_factory, false);
			p.Attributes = attrsSQL_TABLES.ToArray();
			properties.Add(p);

			// A free-text string setting with StringConverter and no default, grouped with the
			// data-access settings.
			p = new PropDefinition("LOCAL_TABLES", "System.String");
			p.DisplayName = "Local tables";
			p.Description = "Local tables";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\VFPCS\\Data Access Information";
			List<Attribute> attrsLOCAL_TABLES = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "LOCAL_TABLES", m_parentResolver, m_factory, false);
			p.Attributes = attrsLOCAL_TABLES.ToArray();
			properties.Add(p);

			// Defaults to the string "Yes". DBMS_JOINS, COMMITMENT and INITIALIZE_NEW below use
			// the same literal, and all four sit in \VFPCS\Data Access Information.
			p = new PropDefinition("CS_REORG", "System.String");
			p.DisplayName = "Reorganize server tables";
			p.Description = "Reorganize server tables";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\Data Access Information";
			p.DefaultValue = "Yes";
			List<Attribute> attrsCS_REORG = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "CS_REORG", m_parentResolver, m_factory, false);
			p.Attributes = attrsCS_REORG.ToArray();
			properties.Add(p);

			p = new PropDefinition("DBMS_JOINS", "System.String");
			p.DisplayName = "Join management";
			p.Description = "Join management";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\Data Access Information";
			p.DefaultValue = "Yes";
			List<Attribute> attrsDBMS_JOINS = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "DBMS_JOINS", m_parentResolver, m_factory, false);
			p.Attributes = attrsDBMS_JOINS.ToArray();
			properties.Add(p);

			// Defaults to the text "Default". This is an actual string value stored in
			// DefaultValue, not a missing one, and it is handled like any other string literal in
			// this method.
			p = new PropDefinition("JOIN_TYPE", "System.String");
			p.DisplayName = "Join type";
			p.Description = "Join type";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\Data Access Information";
			p.DefaultValue = "Default";
			List<Attribute> attrsJOIN_TYPE = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "JOIN_TYPE", m_parentResolver, m_factory, false);
			p.Attributes = attrsJOIN_TYPE.ToArray();
			properties.Add(p);

			p = new PropDefinition("COMMITMENT", "System.String");
			p.DisplayName = "Transactional integrity";
			p.Description = "Transactional integrity";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\Data Access Information";
			p.DefaultValue = "Yes";
			List<Attribute> attrsCOMMITMENT = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "COMMITMENT", m_parentResolver, m_factory, false);
			p.Attributes = attrsCOMMITMENT.ToArray();
			properties.Add(p);

			// The default "CR" is stored as given. This code attaches no meaning to it beyond the
			// literal text.
			p = new PropDefinition("ISOLATION_LEVEL", "System.String");
			p.DisplayName = "Isolation level";
			p.Description = "Isolation level";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\Data Access Information";
			p.DefaultValue = "CR";
			List<Attribute> attrsISOLATION_LEVEL = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "ISOLATION_LEVEL", m_parentResolver, m_factory, false);
			p.Attributes = attrsISOLATION_LEVEL.ToArray();
			properties.Add(p);

			p = new PropDefinition("INITIALIZE_NEW", "System.String");
			p.DisplayName = "Initialize not referenced attributes";
			p.Description = "Initialize not referenced attributes";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\Data Access Information";
			p.DefaultValue = "Yes";
			List<Attribute> attrsINITIALIZE_NEW = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "INITIALIZE_NEW", m_parentResolver, m_factory, false);
			p.Attributes = attrsINITIALIZE_NEW.ToArray();
			properties.Add(p);

			// The display text contains parentheses and a function-style name. These sit in an
			// ordinary string literal and need no escaping.
			p = new PropDefinition("NULLVALUE_AS_NULL", "System.String");
			p.DisplayName = "Generate null for nullvalue()";
			p.Description = "Generate null for nullvalue()";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\Data Access Information";
			// The default is the full token "idNULLVALUE_AS_NULL_No", not the shorter "No" used by
			// neighbouring settings. Anything that compares against this setting's default sees
			// the whole string, so keep it intact when editing.
			p.DefaultValue = "idNULLVALUE_AS_NULL_No";
			List<Attribute> attrsNULLVALUE_AS_NULL = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "NULLVALUE_AS_NULL", m_parentResolver, m_factory, false);
			p.Attributes = attrsNULLVALUE_AS_NULL.ToArray();
			properties.Add(p);

			// A free-text string with StringConverter and no default. Its key contains digits, and
			// like every key here it is passed unchanged to both the constructor and SetResolvers.
			p = new PropDefinition("CS_NAMESPACE_RPC400", "System.String");
			p.DisplayName = "RPC declarations prefix";
			p.Description = "RPC declarations prefix";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\VFPCS\\Data Access Information";
			List<Attribute> attrsCS_NAMESPACE_RPC400 = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "CS_NAMESPACE_RPC400", m_parentResolver, m_factory, false);
			p.Attributes = attrsCS_NAMESPACE_RPC400.ToArray();
			properties.Add(p);

			// DisplayName and Description differ here: the short label reads "Blob local storage
			// directory" and the description reads "Temporary blob data storage directory".
			// Changing one leaves the other as it is.
			p = new PropDefinition("CS_BLOB_PATH", "System.String");
			p.DisplayName = "Blob local storage directory";
			p.Description = "Temporary blob data storage directory";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\VFPCS\\Data Access Information";
			// This free-text StringConverter setting still has a default, the literal
			// "PublicTempStorage". Having a default does not depend on the converter chosen.
			p.DefaultValue = "PublicTempStorage";
			List<Attribute> attrsCS_BLOB_PATH = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "CS_BLOB_PATH", m_parentResolver, m_factory, false);
			p.Attributes = attrsCS_BLOB_PATH.ToArray();
			properties.Add(p);

			p = new PropDefinition("CS_RPCLOC", "System.String");
			p.DisplayName = "Default remote procedure location";
			p.Description = "Default remote procedure location";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\VFPCS\\Data Access Information";
			List<Attribute> attrsCS_RPCLOC = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "CS_RPCLOC", m_parentResolver, m_factory, false);
			p.Attributes = attrsCS_RPCLOC.ToArray();
			properties.Add(p);

			// The key is mixed-case, "Optimize_copy". Keys are passed as written, so this exact
			// spelling and case is what both PropDefinition and SetResolvers receive.
			p = new PropDefinition("Optimize_copy", "System.String");
			p.DisplayName = "Copy table groups";
			p.Description = "Copy table groups";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// The category nests under data access as \VFPCS\Data Access Information\Optimization.
			// Hint_firstrows goes one level deeper, into \Optimization\Hints.
			p.Category = "\\VFPCS\\Data Access Information\\Optimization";
			p.DefaultValue = "IfNoUniqueIndex";
			List<Attribute> attrsOptimize_copy = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "Optimize_copy", m_parentResolver, m_factory, false);
			p.Attributes = attrsOptimize_copy.ToArray();
			properties.Add(p);

			p = new PropDefinition("Hint_firstrows", "System.String");
			p.DisplayName = "Fast first rows";
			p.Description = "Fast first rows";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// The deepest data-access path in this method: \VFPCS\Data Access
			// Information\Optimization\Hints. The default is "Yes".
			p.Category = "\\VFPCS\\Data Access Information\\Optimization\\Hints";
			p.DefaultValue = "Yes";
			List<Attribute> attrsHint_firstrows = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "Hint_firstrows", m_parentResolver, m_factory, false);
			p.Attributes = attrsHint_firstrows.ToArray();
			properties.Add(p);

			p = new PropDefinition("LOCAL_IDX_TYPE", "System.String");
			p.DisplayName = "Index type for local tables";
			p.Description = "Index type for local tables";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// Placed in \VFPCS\Data Access Information\FOX specific, beside Optimization. The
			// default is the upper-case text "IDX".
			p.Category = "\\VFPCS\\Data Access Information\\FOX specific";
			p.DefaultValue = "IDX";
			List<Attribute> attrsLOCAL_IDX_TYPE = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "LOCAL_IDX_TYPE", m_parentResolver, m_factory, false);
			p.Attributes = attrsLOCAL_IDX_TYPE.ToArray();
			properties.Add(p);

			// The category switches to \VFPCS\General here. The next group of blocks shares that
			// prefix, with SET_EXACT, INDEX_CHK and MAIN_CALL_TYPE going one level further into
			// \VFP specific.
			p = new PropDefinition("PSEUDO_CHECK", "System.String");
			p.DisplayName = "Transaction's dialog locking scheme";
			p.Description = "Transaction's dialog locking scheme";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\General";
			p.DefaultValue = "Yes";
			List<Attribute> attrsPSEUDO_CHECK = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "PSEUDO_CHECK", m_parentResolver, m_factory, false);
			p.Attributes = attrsPSEUDO_CHECK.ToArray();
			properties.Add(p);

			// DisplayName ("Compatibility confirmation") and Description ("Set confirmation
			// option") differ here. The default is "Yes".
			p = new PropDefinition("CONFIRM", "System.String");
			p.DisplayName = "Compatibility confirmation";
			p.Description = "Set confirmation option";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\General";
			p.DefaultValue = "Yes";
			List<Attribute> attrsCONFIRM = new List<Attribute>();
			// AddFlag attaches a name and a value, here "Specificable" with an empty value.
			// CONFIRM is the only setting in the \VFPCS\General branch that carries a flag. Like
			// every flagged block, it adds the flag after creating the attribute list and before
			// SetResolvers.
			p.AddFlag("Specificable","");
			p.Resolvers.SetResolvers("VFPCS", "CONFIRM", m_parentResolver, m_factory, false);
			p.Attributes = attrsCONFIRM.ToArray();
			properties.Add(p);

			// The default is the single letter "Y", not the "Yes" used by neighbouring settings.
			// SUBFILE_ORDER also defaults to "Y".
			p = new PropDefinition("DECIMAL_MATH", "System.String");
			p.DisplayName = "Use decimal arithmetic";
			p.Description = "Use decimal arithmetic";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\General";
			p.DefaultValue = "Y";
			List<Attribute> attrsDECIMAL_MATH = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "DECIMAL_MATH", m_parentResolver, m_factory, false);
			p.Attributes = attrsDECIMAL_MATH.ToArray();
			properties.Add(p);

			// The first of three settings in \VFPCS\General\VFP specific. The default is the
			// upper-case text "ON".
			p = new PropDefinition("SET_EXACT", "System.String");
			p.DisplayName = "Set exact";
			p.Description = "Set exact";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\General\\VFP specific";
			p.DefaultValue = "ON";
			List<Attribute> attrsSET_EXACT = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "SET_EXACT", m_parentResolver, m_factory, false);
			p.Attributes = attrsSET_EXACT.ToArray();
			properties.Add(p);

			p = new PropDefinition("INDEX_CHK", "System.String");
			p.DisplayName = "Check indices existence";
			p.Description = "Check indices existence";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\General\\VFP specific";
			p.DefaultValue = "No";
			List<Attribute> attrsINDEX_CHK = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "INDEX_CHK", m_parentResolver, m_factory, false);
			p.Attributes = attrsINDEX_CHK.ToArray();
			properties.Add(p);

			// Defaults to the text "Dir", stored as written. This is the last setting in the
			// \VFPCS\General\VFP specific group.
			p = new PropDefinition("MAIN_CALL_TYPE", "System.String");
			p.DisplayName = "Main objects build";
			p.Description = "Main objects build";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\General\\VFP specific";
			p.DefaultValue = "Dir";
			List<Attribute> attrsMAIN_CALL_TYPE = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "MAIN_CALL_TYPE", m_parentResolver, m_factory, false);
			p.Attributes = attrsMAIN_CALL_TYPE.ToArray();
			properties.Add(p);

			// The key is ConfirmTransaction, but its SpecificationName and ModelIniName flags both
			// carry "TRNCFM". The setting is therefore identified by two different strings.
			// Renaming the key does not change the flag values, and changing the flags does not
			// change the key.
			p = new PropDefinition("ConfirmTransaction", "System.String");
			p.DisplayName = "Confirmation";
			// A verbatim string. The line break and the leading whitespace of the following source
			// line become part of the stored Description, so reindenting that source line changes
			// the text users see.
			p.Description = @"In transactions, it indicates whether or not the user's confirmation will be requested when passing from one level to another.
		  In procedures, it indicates whether or not the user's confirmation will be requested when the process starts executing.";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface";
			p.DefaultValue = "None";
			List<Attribute> attrsConfirmTransaction = new List<Attribute>();
			// This block adds three flags, more than any other in Accept. Categories carries
			// "Advanced" here, while the key-configuration settings carry "Win" and the two
			// warning settings carry "Output". The default is "None".
			p.AddFlag("Categories","Advanced");
			p.AddFlag("SpecificationName","TRNCFM");
			p.AddFlag("ModelIniName","TRNCFM");
			p.Resolvers.SetResolvers("VFPCS", "ConfirmTransaction", m_parentResolver, m_factory, false);
			p.Attributes = attrsConfirmTransaction.ToArray();
			properties.Add(p);

			// The first plain setting in \VFPCS\User interface. Like most settings in this group,
			// it uses StandardValuesConverter with a string default, here "No".
			p = new PropDefinition("AUTOCENTER", "System.String");
			p.DisplayName = "Autocenter objects in (0,0)";
			p.Description = "Autocenter objects in (0,0)";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface";
			p.DefaultValue = "No";
			List<Attribute> attrsAUTOCENTER = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "AUTOCENTER", m_parentResolver, m_factory, false);
			p.Attributes = attrsAUTOCENTER.ToArray();
			properties.Add(p);

			// Declared as System.String even though its default "1" is numeric text. The value is
			// held as a one-character string, not an int, so anything reading it gets a string,
			// unlike WORKFILE_LINES and YEAR_LIMIT.
			p = new PropDefinition("AttWidthScale", "System.String");
			p.DisplayName = "Automatic width scale factor";
			p.Description = "Automatic width scale factor";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface";
			// The default is the string "1", matching the System.String type name. Writing the int
			// 1 here would store a boxed int under a string-typed setting.
			p.DefaultValue = "1";
			List<Attribute> attrsAttWidthScale = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "AttWidthScale", m_parentResolver, m_factory, false);
			p.Attributes = attrsAttWidthScale.ToArray();
			properties.Add(p);

			// The type is a custom, assembly-qualified name instead of a System primitive. Like
			// every type name here, it is a plain string, so the compiler does not check it.
			p = new PropDefinition("FormClassSelector", "Jalnora.Elderen.Common.CustomTypes.FormClassSelector, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Form Class";
			p.Description = "Form Class";
			// ConverterTypeName is set to an empty string for this custom type. VFPPath, the other
			// setting with a custom type, does the same. Neither has a default.
			p.ConverterTypeName = "";
			p.Category = "\\VFPCS\\User interface";
			List<Attribute> attrsFormClassSelector = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "FormClassSelector", m_parentResolver, m_factory, false);
			p.Attributes = attrsFormClassSelector.ToArray();
			properties.Add(p);

			// Defaults to the text "when_needed", lower case with an underscore, stored exactly as
			// written.
			p = new PropDefinition("STATUSBAR", "System.String");
			p.DisplayName = "Show status bar";
			p.Description = "Show status bar";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface";
			p.DefaultValue = "when_needed";
			List<Attribute> attrsSTATUSBAR = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "STATUSBAR", m_parentResolver, m_factory, false);
			p.Attributes = attrsSTATUSBAR.ToArray();
			properties.Add(p);

			// Defaults to "next_page". It belongs to the same \VFPCS\User interface group as its
			// neighbours and uses StandardValuesConverter.
			p = new PropDefinition("TAB_PAGE_EXIT", "System.String");
			p.DisplayName = "End tab page action";
			p.Description = "End tab page action";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface";
			p.DefaultValue = "next_page";
			List<Attribute> attrsTAB_PAGE_EXIT = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "TAB_PAGE_EXIT", m_parentResolver, m_factory, false);
			p.Attributes = attrsTAB_PAGE_EXIT.ToArray();
			properties.Add(p);

			// Defaults to the upper-case text "BEFORE".
			p = new PropDefinition("SHOW_FRM", "System.String");
			p.DisplayName = "Show form";
			p.Description = "Show form";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface";
			p.DefaultValue = "BEFORE";
			List<Attribute> attrsSHOW_FRM = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "SHOW_FRM", m_parentResolver, m_factory, false);
			p.Attributes = attrsSHOW_FRM.ToArray();
			properties.Add(p);

			// Defaults to the upper-case text "GRAYED". These default literals follow no single
			// casing convention, so check each setting's existing form before adding values.
			p = new PropDefinition("FC_READONLY", "System.String");
			p.DisplayName = "Color in read-only fields";
			p.Description = "Color in read-only fields";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface";
			p.DefaultValue = "GRAYED";
			List<Attribute> attrsFC_READONLY = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "FC_READONLY", m_parentResolver, m_factory, false);
			p.Attributes = attrsFC_READONLY.ToArray();
			properties.Add(p);

			// Defaults to "Y", the same short form as DECIMAL_MATH.
			p = new PropDefinition("SUBFILE_ORDER", "System.String");
			p.DisplayName = "Click to sort in grid";
			p.Description = "Click to sort in grid";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface";
			p.DefaultValue = "Y";
			List<Attribute> attrsSUBFILE_ORDER = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "SUBFILE_ORDER", m_parentResolver, m_factory, false);
			p.Attributes = attrsSUBFILE_ORDER.ToArray();
			properties.Add(p);

			p = new PropDefinition("WP_SKIP", "System.String");
			p.DisplayName = "Skip read-only columns";
			p.Description = "Skip read-only columns";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface";
			p.DefaultValue = "Yes";
			List<Attribute> attrsWP_SKIP = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "WP_SKIP", m_parentResolver, m_factory, false);
			p.Attributes = attrsWP_SKIP.ToArray();
			properties.Add(p);

			// SHOW_M and SHOW_T both default to the upper-case "YES". This differs in case from
			// the "Yes" on WP_SKIP and WP_RESIZE in the same category.
			p = new PropDefinition("SHOW_M", "System.String");
			p.DisplayName = "Show menu bar";
			p.Description = "Show menu bar";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface";
			p.DefaultValue = "YES";
			List<Attribute> attrsSHOW_M = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "SHOW_M", m_parentResolver, m_factory, false);
			p.Attributes = attrsSHOW_M.ToArray();
			properties.Add(p);

			p = new PropDefinition("SHOW_T", "System.String");
			p.DisplayName = "Show toolbar";
			p.Description = "Show toolbar";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface";
			p.DefaultValue = "YES";
			List<Attribute> attrsSHOW_T = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "SHOW_T", m_parentResolver, m_factory, false);
			p.Attributes = attrsSHOW_T.ToArray();
			properties.Add(p);

			// An Int32 setting whose default is the int 10000, not the string "10000". This
			// matches its Int32Converter and type name.
			p = new PropDefinition("WORKFILE_LINES", "System.Int32");
			p.DisplayName = "Maximum workFile lines";
			p.Description = "Maximum workFile lines";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\VFPCS\\User interface";
			p.DefaultValue = 10000;
			List<Attribute> attrsWORKFILE_LINES = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "WORKFILE_LINES", m_parentResolver, m_factory, false);
			p.Attributes = attrsWORKFILE_LINES.ToArray();
			properties.Add(p);

			// Defaults to "Yes". This is the last setting directly under \VFPCS\User interface
			// before the web, key and printing subgroups.
			p = new PropDefinition("WP_RESIZE", "System.String");
			p.DisplayName = "Allow column resizing";
			p.Description = "Allow column resizing";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface";
			p.DefaultValue = "Yes";
			List<Attribute> attrsWP_RESIZE = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "WP_RESIZE", m_parentResolver, m_factory, false);
			p.Attributes = attrsWP_RESIZE.ToArray();
			properties.Add(p);

			// The key starts with a lower-case "id" prefix and is stored as written. This setting
			// and the next two form \VFPCS\User interface\Web interface\Datepicker, three levels
			// below the root.
			p = new PropDefinition("idUSE_WEB_DATEPICKER", "System.String");
			p.DisplayName = "Enable Datepicker";
			p.Description = "Enable datepicker calendar generation";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Web interface\\Datepicker";
			p.DefaultValue = "Yes";
			List<Attribute> attrsidUSE_WEB_DATEPICKER = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "idUSE_WEB_DATEPICKER", m_parentResolver, m_factory, false);
			p.Attributes = attrsidUSE_WEB_DATEPICKER.ToArray();
			properties.Add(p);

			// DisplayName and Description differ here. The default is "No".
			p = new PropDefinition("WNUM_DATEPICKER", "System.String");
			p.DisplayName = "Show week numbers";
			p.Description = "Show calendar week numbers";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Web interface\\Datepicker";
			p.DefaultValue = "No";
			List<Attribute> attrsWNUM_DATEPICKER = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "WNUM_DATEPICKER", m_parentResolver, m_factory, false);
			p.Attributes = attrsWNUM_DATEPICKER.ToArray();
			properties.Add(p);

			// Defaults to the day name "Sunday" as a string.
			p = new PropDefinition("FIRST_WD_DATEPICKER", "System.String");
			p.DisplayName = "First day of week";
			p.Description = "Select first day of week for calendar";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Web interface\\Datepicker";
			p.DefaultValue = "Sunday";
			List<Attribute> attrsFIRST_WD_DATEPICKER = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "FIRST_WD_DATEPICKER", m_parentResolver, m_factory, false);
			p.Attributes = attrsFIRST_WD_DATEPICKER.ToArray();
			properties.Add(p);

			// The key-configuration settings start here. Each carries the Categories flag with
			// value "Win", added after the attribute list is created and before SetResolvers.
			p = new PropDefinition("FIELD_EXIT", "System.String");
			p.DisplayName = "Field exit";
			p.Description = "Field exit";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration";
			p.DefaultValue = "Tab";
			List<Attribute> attrsFIELD_EXIT = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.Resolvers.SetResolvers("VFPCS", "FIELD_EXIT", m_parentResolver, m_factory, false);
			p.Attributes = attrsFIELD_EXIT.ToArray();
			properties.Add(p);

			// Defaults to "Exit_form" with a capital E. CANCEL_FUNCTION later uses "exit_form" in
			// lower case, and each is stored exactly as written.
			p = new PropDefinition("ESCAPE_FUNCTION", "System.String");
			p.DisplayName = "Esc key action";
			p.Description = "Esc key action";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration";
			p.DefaultValue = "Exit_form";
			List<Attribute> attrsESCAPE_FUNCTION = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.Resolvers.SetResolvers("VFPCS", "ESCAPE_FUNCTION", m_parentResolver, m_factory, false);
			p.Attributes = attrsESCAPE_FUNCTION.ToArray();
			properties.Add(p);

			// Placed in \VFPCS\User interface\Key configuration\Key assignment, one level below
			// FIELD_EXIT and ESCAPE_FUNCTION. The default is "No", and it carries only the
			// Categories flag.
			p = new PropDefinition("ASSIGNED_FNC_KEYS", "System.String");
			p.DisplayName = "Assign Function Keys to Standard Events";
			p.Description = "Assign Function Keys to Standard Events";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			p.DefaultValue = "No";
			List<Attribute> attrsASSIGNED_FNC_KEYS = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.Resolvers.SetResolvers("VFPCS", "ASSIGNED_FNC_KEYS", m_parentResolver, m_factory, false);
			p.Attributes = attrsASSIGNED_FNC_KEYS.ToArray();
			properties.Add(p);

			// This block starts the run of key settings that ends at KEY_MOREKEYS. They share one
			// shape: no default, Categories set to "Win", and ModelIniIfApply with an empty value.
			// The exception is KEY_PROMPT, which has a default.
			p = new PropDefinition("KEY_HELP", "System.String");
			p.DisplayName = "Help key";
			p.Description = "Help key";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			List<Attribute> attrsKEY_HELP = new List<Attribute>();
			p.AddFlag("Categories","Win");
			// The second flag of this block. Both flags go in before SetResolvers, the same order
			// every flagged block in Accept uses.
			p.AddFlag("ModelIniIfApply","");
			p.Resolvers.SetResolvers("VFPCS", "KEY_HELP", m_parentResolver, m_factory, false);
			p.Attributes = attrsKEY_HELP.ToArray();
			properties.Add(p);

			p = new PropDefinition("KEY_CHECK", "System.String");
			p.DisplayName = "Check key";
			p.Description = "Check key";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			List<Attribute> attrsKEY_CHECK = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.AddFlag("ModelIniIfApply","");
			p.Resolvers.SetResolvers("VFPCS", "KEY_CHECK", m_parentResolver, m_factory, false);
			p.Attributes = attrsKEY_CHECK.ToArray();
			properties.Add(p);

			p = new PropDefinition("KEY_EXIT", "System.String");
			p.DisplayName = "Exit key";
			p.Description = "Exit key";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			List<Attribute> attrsKEY_EXIT = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.AddFlag("ModelIniIfApply","");
			p.Resolvers.SetResolvers("VFPCS", "KEY_EXIT", m_parentResolver, m_factory, false);
			p.Attributes = attrsKEY_EXIT.ToArray();
			properties.Add(p);

			// KEY_PROMPT is the only setting in the run from KEY_HELP to KEY_MOREKEYS that has a
			// default.
			p = new PropDefinition("KEY_PROMPT", "System.String");
			p.DisplayName = "Prompt key";
			p.Description = "Prompt key";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			// The default is the string "4", not the int 4, because the declared type is
			// System.String.
			p.DefaultValue = "4";
			List<Attribute> attrsKEY_PROMPT = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.AddFlag("ModelIniIfApply","");
			p.Resolvers.SetResolvers("VFPCS", "KEY_PROMPT", m_parentResolver, m_factory, false);
			p.Attributes = attrsKEY_PROMPT.ToArray();
			properties.Add(p);

			// Same shape as KEY_HELP: no default and two flags.
			p = new PropDefinition("KEY_REFRESH", "System.String");
			p.DisplayName = "Refresh key";
			p.Description = "Refresh key";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			List<Attribute> attrsKEY_REFRESH = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.AddFlag("ModelIniIfApply","");
			p.Resolvers.SetResolvers("VFPCS", "KEY_REFRESH", m_parentResolver, m_factory, false);
			p.Attributes = attrsKEY_REFRESH.ToArray();
			properties.Add(p);

			p = new PropDefinition("KEY_INSERT", "System.String");
			p.DisplayName = "Insert key";
			p.Description = "Insert key";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			List<Attribute> attrsKEY_INSERT = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.AddFlag("ModelIniIfApply","");
			p.Resolvers.SetResolvers("VFPCS", "KEY_INSERT", m_parentResolver, m_factory, false);
			p.Attributes = attrsKEY_INSERT.ToArray();
			properties.Add(p);

			p = new PropDefinition("KEY_PREVIOUS", "System.String");
			p.DisplayName = "Previous record key";
			p.Description = "Previous record key";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			List<Attribute> attrsKEY_PREVIOUS = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.AddFlag("ModelIniIfApply","");
			p.Resolvers.SetResolvers("VFPCS", "KEY_PREVIOUS", m_parentResolver, m_factory, false);
			p.Attributes = attrsKEY_PREVIOUS.ToArray();
			properties.Add(p);

			p = new PropDefinition("KEY_NEXT", "System.String");
			p.DisplayName = "Next record key";
			p.Description = "Next record key";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			List<Attribute> attrsKEY_NEXT = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.AddFlag("ModelIniIfApply","");
			p.Resolvers.SetResolvers("VFPCS", "KEY_NEXT", m_parentResolver, m_factory, false);
			p.Attributes = attrsKEY_NEXT.ToArray();
			properties.Add(p);

			// Same two-flag shape with no default. The key, display name and description all name
			// the same key action.
			p = new PropDefinition("KEY_RETRIEVE", "System.String");
			p.DisplayName = "Retrieve key";
			p.Description = "Retrieve key";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			List<Attribute> attrsKEY_RETRIEVE = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.AddFlag("ModelIniIfApply","");
			p.Resolvers.SetResolvers("VFPCS", "KEY_RETRIEVE", m_parentResolver, m_factory, false);
			p.Attributes = attrsKEY_RETRIEVE.ToArray();
			properties.Add(p);

			p = new PropDefinition("KEY_MENU", "System.String");
			p.DisplayName = "Menu key";
			p.Description = "Menu key";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			List<Attribute> attrsKEY_MENU = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.AddFlag("ModelIniIfApply","");
			p.Resolvers.SetResolvers("VFPCS", "KEY_MENU", m_parentResolver, m_factory, false);
			p.Attributes = attrsKEY_MENU.ToArray();
			properties.Add(p);

			p = new PropDefinition("KEY_UPDATE", "System.String");
			p.DisplayName = "Update key";
			p.Description = "Update key";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			List<Attribute> attrsKEY_UPDATE = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.AddFlag("ModelIniIfApply","");
			p.Resolvers.SetResolvers("VFPCS", "KEY_UPDATE", m_parentResolver, m_factory, false);
			p.Attributes = attrsKEY_UPDATE.ToArray();
			properties.Add(p);

			p = new PropDefinition("KEY_CANCEL", "System.String");
			p.DisplayName = "Cancel key";
			p.Description = "Cancel key";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			List<Attribute> attrsKEY_CANCEL = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.AddFlag("ModelIniIfApply","");
			p.Resolvers.SetResolvers("VFPCS", "KEY_CANCEL", m_parentResolver, m_factory, false);
			p.Attributes = attrsKEY_CANCEL.ToArray();
			properties.Add(p);

			// Follows the KEY_HELP shape exactly. A new key setting should copy a complete block,
			// including both flags, so it matches the rest of the group.
			p = new PropDefinition("KEY_DELETE", "System.String");
			p.DisplayName = "Delete key";
			p.Description = "Delete key";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			List<Attribute> attrsKEY_DELETE = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.AddFlag("ModelIniIfApply","");
			p.Resolvers.SetResolvers("VFPCS", "KEY_DELETE", m_parentResolver, m_factory, false);
			p.Attributes = attrsKEY_DELETE.ToArray();
			properties.Add(p);

			p = new PropDefinition("KEY_DISPLAY", "System.String");
			p.DisplayName = "Display key";
			p.Description = "Display key";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			List<Attribute> attrsKEY_DISPLAY = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.AddFlag("ModelIniIfApply","");
			p.Resolvers.SetResolvers("VFPCS", "KEY_DISPLAY", m_parentResolver, m_factory, false);
			p.Attributes = attrsKEY_DISPLAY.ToArray();
			properties.Add(p);

			p = new PropDefinition("KEY_SELECT", "System.String");
			p.DisplayName = "Select key";
			p.Description = "Select key";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			List<Attribute> attrsKEY_SELECT = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.AddFlag("ModelIniIfApply","");
			p.Resolvers.SetResolvers("VFPCS", "KEY_SELECT", m_parentResolver, m_factory, false);
			p.Attributes = attrsKEY_SELECT.ToArray();
			properties.Add(p);

			p = new PropDefinition("KEY_FIRST", "System.String");
			p.DisplayName = "First record key";
			p.Description = "First record key";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			List<Attribute> attrsKEY_FIRST = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.AddFlag("ModelIniIfApply","");
			p.Resolvers.SetResolvers("VFPCS", "KEY_FIRST", m_parentResolver, m_factory, false);
			p.Attributes = attrsKEY_FIRST.ToArray();
			properties.Add(p);

			p = new PropDefinition("KEY_LAST", "System.String");
			p.DisplayName = "Last record key";
			p.Description = "Last record key";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			List<Attribute> attrsKEY_LAST = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.AddFlag("ModelIniIfApply","");
			p.Resolvers.SetResolvers("VFPCS", "KEY_LAST", m_parentResolver, m_factory, false);
			p.Attributes = attrsKEY_LAST.ToArray();
			properties.Add(p);

			p = new PropDefinition("KEY_ENTER", "System.String");
			p.DisplayName = "Enter key";
			p.Description = "Enter key";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			List<Attribute> attrsKEY_ENTER = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.AddFlag("ModelIniIfApply","");
			p.Resolvers.SetResolvers("VFPCS", "KEY_ENTER", m_parentResolver, m_factory, false);
			p.Attributes = attrsKEY_ENTER.ToArray();
			properties.Add(p);

			// The last setting in \Key assignment. A new key setting added after it needs both
			// flags and its own uniquely named attribute list.
			p = new PropDefinition("KEY_MOREKEYS", "System.String");
			p.DisplayName = "More keys key";
			p.Description = "More keys key";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Key configuration\\Key assignment";
			List<Attribute> attrsKEY_MOREKEYS = new List<Attribute>();
			p.AddFlag("Categories","Win");
			p.AddFlag("ModelIniIfApply","");
			p.Resolvers.SetResolvers("VFPCS", "KEY_MOREKEYS", m_parentResolver, m_factory, false);
			p.Attributes = attrsKEY_MOREKEYS.ToArray();
			properties.Add(p);

			// The printing group starts here. PRN_DLG and PRINT_METHOD sit in \VFPCS\User
			// interface\Printing, and the report-viewer settings are one level below, in \Report
			// viewer.
			p = new PropDefinition("PRN_DLG", "System.String");
			p.DisplayName = "Show printer dialog on reports";
			p.Description = "Show printer dialog on reports";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Printing";
			p.DefaultValue = "Yes";
			List<Attribute> attrsPRN_DLG = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "PRN_DLG", m_parentResolver, m_factory, false);
			p.Attributes = attrsPRN_DLG.ToArray();
			properties.Add(p);

			// Defaults to the text "RV". No meaning is attached to it here.
			p = new PropDefinition("PRINT_METHOD", "System.String");
			p.DisplayName = "Print method";
			p.Description = "Print method";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Printing";
			p.DefaultValue = "RV";
			List<Attribute> attrsPRINT_METHOD = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "PRINT_METHOD", m_parentResolver, m_factory, false);
			p.Attributes = attrsPRINT_METHOD.ToArray();
			properties.Add(p);

			// RV_MAXIMIZE, RV_ONTOP and RV_MODAL default to "No", "No" and "Yes" in turn. All
			// three are in \VFPCS\User interface\Printing\Report viewer.
			p = new PropDefinition("RV_MAXIMIZE", "System.String");
			p.DisplayName = "Maximized";
			p.Description = "Maximized";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Printing\\Report viewer";
			p.DefaultValue = "No";
			List<Attribute> attrsRV_MAXIMIZE = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "RV_MAXIMIZE", m_parentResolver, m_factory, false);
			p.Attributes = attrsRV_MAXIMIZE.ToArray();
			properties.Add(p);

			p = new PropDefinition("RV_ONTOP", "System.String");
			p.DisplayName = "Always on top";
			p.Description = "Always on top";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Printing\\Report viewer";
			p.DefaultValue = "No";
			List<Attribute> attrsRV_ONTOP = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "RV_ONTOP", m_parentResolver, m_factory, false);
			p.Attributes = attrsRV_ONTOP.ToArray();
			properties.Add(p);

			p = new PropDefinition("RV_MODAL", "System.String");
			p.DisplayName = "Modal";
			p.Description = "Modal";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Printing\\Report viewer";
			p.DefaultValue = "Yes";
			List<Attribute> attrsRV_MODAL = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "RV_MODAL", m_parentResolver, m_factory, false);
			p.Attributes = attrsRV_MODAL.ToArray();
			properties.Add(p);

			// Placed in a \VFP specific node under Printing. Its full path differs as text from
			// \VFPCS\General\VFP specific and from \VFPCS\User interface\VFP specific, even though
			// all three end in the same segment.
			p = new PropDefinition("PRN_ROW_HEIGHT", "System.String");
			p.DisplayName = "Text grid size";
			p.Description = "Text grid size";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Printing\\VFP specific";
			p.DefaultValue = "GXGRID";
			List<Attribute> attrsPRN_ROW_HEIGHT = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "PRN_ROW_HEIGHT", m_parentResolver, m_factory, false);
			p.Attributes = attrsPRN_ROW_HEIGHT.ToArray();
			properties.Add(p);

			// CALC and CALENDAR sit together in \VFPCS\User interface\Right button, and both
			// default to "Yes".
			p = new PropDefinition("CALC", "System.String");
			p.DisplayName = "Calculator on numeric fields";
			p.Description = "Calculator on numeric fields";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Right button";
			p.DefaultValue = "Yes";
			List<Attribute> attrsCALC = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "CALC", m_parentResolver, m_factory, false);
			p.Attributes = attrsCALC.ToArray();
			properties.Add(p);

			p = new PropDefinition("CALENDAR", "System.String");
			p.DisplayName = "Calendar on date fields";
			p.Description = "Calendar on date fields";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Right button";
			p.DefaultValue = "Yes";
			List<Attribute> attrsCALENDAR = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "CALENDAR", m_parentResolver, m_factory, false);
			p.Attributes = attrsCALENDAR.ToArray();
			properties.Add(p);

			// The first of two settings in \VFPCS\User interface\Format. The default is the single
			// letter "L".
			p = new PropDefinition("CTOD_FMT", "System.String");
			p.DisplayName = "Date format in CTOD function";
			p.Description = "Date format in CTOD function";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\Format";
			p.DefaultValue = "L";
			List<Attribute> attrsCTOD_FMT = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "CTOD_FMT", m_parentResolver, m_factory, false);
			p.Attributes = attrsCTOD_FMT.ToArray();
			properties.Add(p);

			// An Int32 setting whose default is the int 40, paired with Int32Converter.
			p = new PropDefinition("YEAR_LIMIT", "System.Int32");
			p.DisplayName = "First year of 20th century";
			p.Description = "First year of 20th century";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\VFPCS\\User interface\\Format";
			p.DefaultValue = 40;
			List<Attribute> attrsYEAR_LIMIT = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "YEAR_LIMIT", m_parentResolver, m_factory, false);
			p.Attributes = attrsYEAR_LIMIT.ToArray();
			properties.Add(p);

			// The category segment "VFP/VB specific" contains a forward slash. That slash is
			// ordinary text in the literal and needs no escaping, unlike the backslashes around
			// it.
			p = new PropDefinition("GRID_COMBO", "System.String");
			p.DisplayName = "Combo style";
			p.Description = "Combo style";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\VFP/VB specific";
			p.DefaultValue = "NC";
			List<Attribute> attrsGRID_COMBO = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "GRID_COMBO", m_parentResolver, m_factory, false);
			p.Attributes = attrsGRID_COMBO.ToArray();
			properties.Add(p);

			// Defaults to "NC_LB". GRID_COMBO, just above, defaults to "NC".
			p = new PropDefinition("GRID_LISTBOX", "System.String");
			p.DisplayName = "Listbox style";
			p.Description = "Listbox style";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\VFP/VB specific";
			p.DefaultValue = "NC_LB";
			List<Attribute> attrsGRID_LISTBOX = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "GRID_LISTBOX", m_parentResolver, m_factory, false);
			p.Attributes = attrsGRID_LISTBOX.ToArray();
			properties.Add(p);

			// Defaults to "exit_form" in lower case, unlike the "Exit_form" on ESCAPE_FUNCTION.
			// String defaults are not normalised anywhere in this method.
			p = new PropDefinition("CANCEL_FUNCTION", "System.String");
			p.DisplayName = "Cancel button action";
			p.Description = "Cancel button action";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\VFP specific";
			p.DefaultValue = "exit_form";
			List<Attribute> attrsCANCEL_FUNCTION = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "CANCEL_FUNCTION", m_parentResolver, m_factory, false);
			p.Attributes = attrsCANCEL_FUNCTION.ToArray();
			properties.Add(p);

			// In \VFPCS\User interface\VFP specific. The default is "Yes".
			p = new PropDefinition("OUT_RANGE_ERROR", "System.String");
			p.DisplayName = "Error if control value invalid";
			p.Description = "Error if control value invalid";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\VFP specific";
			p.DefaultValue = "Yes";
			List<Attribute> attrsOUT_RANGE_ERROR = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "OUT_RANGE_ERROR", m_parentResolver, m_factory, false);
			p.Attributes = attrsOUT_RANGE_ERROR.ToArray();
			properties.Add(p);

			// Defaults to "Normal". This is the last setting under the User interface branch.
			p = new PropDefinition("SIZE_CORRECT", "System.String");
			p.DisplayName = "Interface size";
			p.Description = "Interface size";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\User interface\\VFP specific";
			p.DefaultValue = "Normal";
			List<Attribute> attrsSIZE_CORRECT = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "SIZE_CORRECT", m_parentResolver, m_factory, false);
			p.Attributes = attrsSIZE_CORRECT.ToArray();
			properties.Add(p);

			// A free-text StringConverter setting with no default, in \VFPCS\Temporary files\VFP
			// specific.
			p = new PropDefinition("TMP_FILES", "System.String");
			p.DisplayName = "Temp. files environment variable";
			p.Description = "Temp. files environment variable";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\VFPCS\\Temporary files\\VFP specific";
			List<Attribute> attrsTMP_FILES = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "TMP_FILES", m_parentResolver, m_factory, false);
			p.Attributes = attrsTMP_FILES.ToArray();
			properties.Add(p);

			// The \VFPCS\Specification group starts here. DisplayName and Description differ. The
			// default is "No".
			p = new PropDefinition("EXPAND_DYNAMIC_CALL", "System.String");
			p.DisplayName = "Expand dynamic calls";
			p.Description = "Convert dynamic calls to static calls to every possible object.";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\Specification";
			p.DefaultValue = "No";
			List<Attribute> attrsEXPAND_DYNAMIC_CALL = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "EXPAND_DYNAMIC_CALL", m_parentResolver, m_factory, false);
			p.Attributes = attrsEXPAND_DYNAMIC_CALL.ToArray();
			properties.Add(p);

			// Uses StandardValuesConverter but has no DefaultValue assignment, unlike most
			// StandardValuesConverter settings in this method.
			p = new PropDefinition("AutomaticPrompts", "System.String");
			p.DisplayName = "Generate prompt programs";
			p.Description = "Controls whether prompt objects are generated automatically or not.";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\Specification";
			List<Attribute> attrsAutomaticPrompts = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "AutomaticPrompts", m_parentResolver, m_factory, false);
			p.Attributes = attrsAutomaticPrompts.ToArray();
			properties.Add(p);

			// The first of two settings in \VFPCS\Specification\Type checking. The default is
			// "Yes".
			p = new PropDefinition("TYPE_ERRORS", "System.String");
			p.DisplayName = "Check type errors";
			p.Description = "Check type errors";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\Specification\\Type checking";
			p.DefaultValue = "Yes";
			List<Attribute> attrsTYPE_ERRORS = new List<Attribute>();
			p.Resolvers.SetResolvers("VFPCS", "TYPE_ERRORS", m_parentResolver, m_factory, false);
			p.Attributes = attrsTYPE_ERRORS.ToArray();
			properties.Add(p);

			// Defaults to "Yes" in the Type checking group.
			p = new PropDefinition("STD_FUNC", "System.String");
			p.DisplayName = "Standard Functions";
			p.Description = "Standard Functions";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\VFPCS\\Specification\\Type checking";
			p.DefaultValue = "Yes";
			List<Attribute> attrsSTD_FUNC = new List<Attribute>();
			// Only this setting carries the OnlyDefault flag, with an empty value. It is added
			// before SetResolvers, the same order the other flagged blocks use.
			p.AddFlag("OnlyDefault","");
			p.Resolvers.SetResolvers("VFPCS", "STD_FUNC", m_parentResolver, m_factory, false);
			p.Attributes = attrsSTD_FUNC.ToArray();
			properties.Add(p);

			// A free-text StringConverter setting with no default. Per its description, the value
			// is one space-separated string, not a collection.
			p = new PropDefinition("SPC_WARNINGS_DISABLED", "System.String");
			p.DisplayName = "Disabled warnings";
			p.Description = "Type a space separated list of warning message codes you want to be disabled.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\VFPCS\\Specification\\Warning messages";
			List<Attribute> attrsSPC_WARNINGS_DISABLED = new List<Attribute>();
			// The Categories flag here carries "Output". The setting that follows uses the same
			// flag and value.
			p.AddFlag("Categories","Output");
			p.Resolvers.SetResolvers("VFPCS", "SPC_WARNINGS_DISABLED", m_parentResolver, m_factory, false);
			p.Attributes = attrsSPC_WARNINGS_DISABLED.ToArray();
			properties.Add(p);

			// Same shape as SPC_WARNINGS_DISABLED: free text, no default, and the Categories flag
			// set to "Output".
			p = new PropDefinition("SPC_WARNINGS_AS_ERRORS", "System.String");
			p.DisplayName = "Warnings treated as errors";
			p.Description = "Type a space separated list of warning message codes you want to be treated as errors.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\VFPCS\\Specification\\Warning messages";
			List<Attribute> attrsSPC_WARNINGS_AS_ERRORS = new List<Attribute>();
			p.AddFlag("Categories","Output");
			p.Resolvers.SetResolvers("VFPCS", "SPC_WARNINGS_AS_ERRORS", m_parentResolver, m_factory, false);
			p.Attributes = attrsSPC_WARNINGS_AS_ERRORS.ToArray();
			properties.Add(p);

			// A custom assembly-qualified type with an empty converter name and no default, placed
			// alone in \VFPCS\Execution.
			p = new PropDefinition("VFPPath", "Jalnora.Elderen.Common.CustomTypes.ExeFileType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Visual Foxpro Path";
			p.Description = "Visual Foxpro Path";
			p.ConverterTypeName = "";
			p.Category = "\\VFPCS\\Execution";
			List<Attribute> attrsVFPPath = new List<Attribute>();
			// StoreValueByUser carries an empty value. Export on the next line carries the text
			// "false", which is a string and not a bool, because AddFlag takes two strings in
			// every call here.
			p.AddFlag("StoreValueByUser","");
			p.AddFlag("Export","false");
			// Wired like every other setting, with the "VFPCS" group key, null parent resolver and
			// shared factory. The key "VFPPath" is passed exactly as in the constructor.
			p.Resolvers.SetResolvers("VFPCS", "VFPPath", m_parentResolver, m_factory, false);
			p.Attributes = attrsVFPPath.ToArray();
			// The last Add. When Accept returns, the collection holds its context resolver and
			// every setting built above, in source order.
			properties.Add(p);

		}
		#endregion
	}
}
