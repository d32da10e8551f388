/*
 * Registers a fixed catalogue of 74 settings, all under the VFP category tree, into a
 * caller-supplied PropDefinition collection. The single entry point, Accept, first gives the
 * collection a context resolver obtained from a shared static factory. It then repeats one build
 * pattern per setting, appending each finished definition as it goes. Each definition gets a name,
 * a type name, a converter name, a category path, usually a default value, sometimes a few string
 * flags, and resolvers keyed by "VFP" and the setting's own name. Every definition is handed the
 * same static factory and the same static parent resolver. Apart from that, the only lasting
 * effect is the additions to the collection passed in.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no instance fields; both fields below are static, so every instance, and every call to
	/// Accept on any instance, uses the same factory object and the same parent resolver value.
	/// </summary>
	public sealed class VFPDefinitionLoader : IDefinitionLoader
	{
        /// <summary>
        /// Created once when the type is initialised and never replaced, so one factory instance
        /// serves the context resolver set in Accept and all 74 SetResolvers calls, across every
        /// collection this class ever fills.
        /// </summary>
        static IResolverFactory_v2 m_factory = new VFPPropertyResolverFactory();
        /// <summary>
        /// Explicitly null and not assigned anywhere in this class, so every SetResolvers call
        /// below receives null as its parent-resolver argument.
        /// </summary>
        static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Takes no copy of the collection: it sets a property on the caller's object and appends
		/// to it in place. A null argument fails with a NullReferenceException on the first
		/// statement, before anything is added. Each call builds fresh PropDefinition objects, so
		/// calling it twice on the same collection adds every name a second time; what the
		/// collection does with such duplicates is decided outside this method.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The static field is typed as IResolverFactory_v2, but GetContextResolver is reached
			// through an explicit cast to IResolverFactory. That cast succeeds only if the factory
			// object also implements IResolverFactory; otherwise an InvalidCastException is thrown
			// here, before any definition has been added. Setting the context resolver first means
			// it is already on the collection before the first Add.
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();
			
		  // Both locals are reused by every block that follows. Each block reassigns prop and
		  // attributes before touching them, so no value carries over from the previous setting.
		  PropDefinition prop;
		        List<Attribute> attributes;
		        // Every block from here on follows the same order: construct with name and type
		        // name, set the descriptive fields, optionally set DefaultValue, create an
		        // attribute list, optionally add flags, wire resolvers, copy the attributes, and
		        // finally Add. The second constructor argument is a type name held as a string, so
		        // a misspelt type name still compiles.
		        prop = new PropDefinition("MAIN_GEN", "System.Boolean");
		          prop.DisplayName = "Main generator";
		          prop.Description = "Main generator";
		          // The converter is named by an assembly-qualified string rather than a Type
		          // object. It is only a string to this code, so any typo in it passes compilation
		          // unnoticed.
		          prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		          // In C# source, "\\VFP" is a single backslash followed by VFP. Deeper categories
		          // further down add further backslash-separated segments, such as
		          // "\\VFP\\General".
		          prop.Category = "\\VFP";
		          // The literal is a bool, matching the "System.Boolean" type name given to the
		          // constructor. The other typed entries follow the same rule: Int32 settings get
		          // int literals, and String settings get string literals.
		          prop.DefaultValue = true;
		          // A new, empty list is created for each setting. Nothing is added to it in this
		          // block, so the array assigned two lines down is empty. An attribute for this
		          // setting would need to be added between this line and the ToArray call.
		          attributes = new List<Attribute>(); 
		          // The first argument is "VFP" in every call. The second repeats the
		          // constructor's name exactly, so renaming a setting means changing both strings
		          // together. The trailing false is the same in all 74 calls. Together with the
		          // shared factory and the null parent resolver, this makes every setting's
		          // resolver wiring differ only by name.
		          prop.Resolvers.SetResolvers("VFP", "MAIN_GEN", m_parentResolver, m_factory, false);
		          // ToArray takes a snapshot of the list, and Add runs last, so the definition is
		          // fully configured before it reaches the collection. Settings are appended in
		          // the order they appear in this method.
		          prop.Attributes = attributes.ToArray();properties.Add(prop);
		// This Int32 setting and HelpKeyword below never assign DefaultValue. Their default is
		// therefore whatever PropDefinition holds when nothing is set, unlike WORKFILE_LINES and
		// YEAR_LIMIT, which set int defaults.
		prop = new PropDefinition("MAIN_DBMS", "System.Int32");
			  prop.DisplayName = "Main DBMS";
			  prop.Description = "Main DBMS";
			  prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			  prop.Category = "\\VFP";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "MAIN_DBMS", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// Built in exactly the same way as MAIN_GEN, including a bool default of true. The two
		// Boolean settings in this method differ only in name and text.
		prop = new PropDefinition("IS_WEB_GEN", "System.Boolean");
			  prop.DisplayName = "Is web generator";
			  prop.Description = "Is web generator";
			  prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			  prop.Category = "\\VFP";
			  prop.DefaultValue = true;
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "IS_WEB_GEN", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// Here the internal name, the display name and the description are all the same string.
		// Like MAIN_DBMS, this Int32 setting has no default.
		prop = new PropDefinition("HelpKeyword", "System.Int32");
			  prop.DisplayName = "HelpKeyword";
			  prop.Description = "HelpKeyword";
			  prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			  prop.Category = "\\VFP";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "HelpKeyword", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// This is the first of the many String settings that use the StandardValuesConverter from
		// the Jalnora.Common.Properties assembly, rather than a System.ComponentModel converter.
		// It is also the first entry placed one level deeper, under "\\VFP\\General".
		prop = new PropDefinition("PSEUDO_CHECK", "System.String");
			  prop.DisplayName = "Transaction's dialog locking scheme";
			  prop.Description = "Transaction's dialog locking scheme";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\General";
			  // The default is the string "Yes". Other settings spell comparable values as "Y",
			  // "YES" or "ON", and each default is stored exactly as written here.
			  prop.DefaultValue = "Yes";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "PSEUDO_CHECK", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("CONFIRM", "System.String");
			  prop.DisplayName = "Compatibility confirmation";
			  prop.Description = "Set confirmation option";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\General";
			  prop.DefaultValue = "Yes";
			  attributes = new List<Attribute>(); 
			  // The only setting in this method with the "Specificable" flag. Like every AddFlag
			  // call here, it passes two strings, in this case with an empty second argument.
			  // Flags are added before SetResolvers and before the Add call, as in every other
			  // flagged block.
			  prop.AddFlag("Specificable", ""); 
			  prop.Resolvers.SetResolvers("VFP", "CONFIRM", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("DECIMAL_MATH", "System.String");
			  prop.DisplayName = "Use decimal arithmetic";
			  prop.Description = "Use decimal arithmetic";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\General";
			  // The default is "Y", not "Yes". Each default must be spelled in exactly the form
			  // the rest of the program expects for this particular setting.
			  prop.DefaultValue = "Y";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "DECIMAL_MATH", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("SET_EXACT", "System.String");
			  prop.DisplayName = "Set exact";
			  prop.Description = "Set exact";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  // This category has three levels. The segment "VFP specific" appears again under
			  // other parents further down, such as General, Printing, User interface and
			  // Temporary files, each time as a separate path.
			  prop.Category = "\\VFP\\General\\VFP specific";
			  prop.DefaultValue = "ON";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "SET_EXACT", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("INDEX_CHK", "System.String");
			  prop.DisplayName = "Check indices existence";
			  prop.Description = "Check indices existence";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\General\\VFP specific";
			  prop.DefaultValue = "No";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "INDEX_CHK", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// The default "Dir" is an ordinary string literal and is stored exactly as written.
		prop = new PropDefinition("MAIN_CALL_TYPE", "System.String");
			  prop.DisplayName = "Main objects build";
			  prop.Description = "Main objects build";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\General\\VFP specific";
			  prop.DefaultValue = "Dir";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "MAIN_CALL_TYPE", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("ConfirmTransaction", "System.String");
			  prop.DisplayName = "Confirmation";
			  // This is a verbatim @ string that runs onto the next source line. The line break
			  // and the leading tab characters of that line are part of the description text
			  // itself, so re-indenting the code changes the displayed description.
			  prop.Description = @"In transactions, it indicates whether or not the user's confirmation will be requested when passing from one level to another.
		  In procedures, it indicates whether or not the user's confirmation will be requested when the process starts executing.";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface";
			  prop.DefaultValue = "None";
			  attributes = new List<Attribute>(); 
			  // This is the only setting given three flags of three different kinds: a
			  // "Categories" value of "Advanced", plus two flags that both carry the same string,
			  // "TRNCFM".
			  prop.AddFlag("Categories", "Advanced"); 
			  prop.AddFlag("SpecificationName", "TRNCFM"); 
			  prop.AddFlag("ModelIniName", "TRNCFM"); 
			  prop.Resolvers.SetResolvers("VFP", "ConfirmTransaction", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("AUTOCENTER", "System.String");
			  prop.DisplayName = "Autocenter objects in (0,0)";
			  prop.Description = "Autocenter objects in (0,0)";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface";
			  prop.DefaultValue = "No";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "AUTOCENTER", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// The default is the string "1", not a number, because the declared type is System.String
		// and the converter is the standard-values one.
		prop = new PropDefinition("AttWidthScale", "System.String");
			  prop.DisplayName = "Automatic width scale factor";
			  prop.Description = "Automatic width scale factor";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface";
			  prop.DefaultValue = "1";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "AttWidthScale", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// This type name is a custom type qualified only by assembly name and PublicKeyToken, with
		// no Version or Culture part. That differs from the System types above, which carry every
		// part.
		prop = new PropDefinition("FormClassSelector", "Jalnora.Elderen.Common.CustomTypes.FormClassSelector, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			  prop.DisplayName = "Form Class";
			  prop.Description = "Form Class";
			  // The converter name is set to the empty string instead of a converter type. This
			  // happens only here and for VFPPath, the two settings declared with a custom type.
			  // No default is set either.
			  prop.ConverterTypeName = "";
			  prop.Category = "\\VFP\\User interface";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "FormClassSelector", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("STATUSBAR", "System.String");
			  prop.DisplayName = "Show status bar";
			  prop.Description = "Show status bar";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface";
			  // The default "when_needed" is an ordinary string, stored exactly as written.
			  prop.DefaultValue = "when_needed";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "STATUSBAR", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("TAB_PAGE_EXIT", "System.String");
			  prop.DisplayName = "End tab page action";
			  prop.Description = "End tab page action";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface";
			  prop.DefaultValue = "next_page";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "TAB_PAGE_EXIT", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("SHOW_FRM", "System.String");
			  prop.DisplayName = "Show form";
			  prop.Description = "Show form";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface";
			  prop.DefaultValue = "BEFORE";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "SHOW_FRM", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("FC_READONLY", "System.String");
			  prop.DisplayName = "Color in read-only fields";
			  prop.Description = "Color in read-only fields";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface";
			  prop.DefaultValue = "GRAYED";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "FC_READONLY", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("SUBFILE_ORDER", "System.String");
			  prop.DisplayName = "Click to sort in grid";
			  prop.Description = "Click to sort in grid";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface";
			  prop.DefaultValue = "Y";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "SUBFILE_ORDER", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("WP_SKIP", "System.String");
			  prop.DisplayName = "Skip read-only columns";
			  prop.Description = "Skip read-only columns";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface";
			  prop.DefaultValue = "Yes";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "WP_SKIP", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("SHOW_M", "System.String");
			  prop.DisplayName = "Show menu bar";
			  prop.Description = "Show menu bar";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface";
			  prop.DefaultValue = "YES";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "SHOW_M", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// Apart from its name and text, this block is identical to SHOW_M above, including the
		// upper-case default "YES".
		prop = new PropDefinition("SHOW_T", "System.String");
			  prop.DisplayName = "Show toolbar";
			  prop.Description = "Show toolbar";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface";
			  prop.DefaultValue = "YES";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "SHOW_T", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// The int literal 10000 boxes as an Int32, matching the declared type. Writing "10000"
		// instead would store a string default on an Int32 setting.
		prop = new PropDefinition("WORKFILE_LINES", "System.Int32");
			  prop.DisplayName = "Maximum workFile lines";
			  prop.Description = "Maximum workFile lines";
			  prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			  prop.Category = "\\VFP\\User interface";
			  prop.DefaultValue = 10000;
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "WORKFILE_LINES", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("WP_RESIZE", "System.String");
			  prop.DisplayName = "Allow column resizing";
			  prop.Description = "Allow column resizing";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface";
			  prop.DefaultValue = "Yes";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "WP_RESIZE", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// The lower-case "id" prefix is part of the name, and it is repeated unchanged in the
		// SetResolvers call.
		prop = new PropDefinition("idUSE_WEB_DATEPICKER", "System.String");
			  prop.DisplayName = "Enable Datepicker";
			  prop.Description = "Enable datepicker calendar generation";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  // A four-level category. The three datepicker settings that follow share this exact
			  // path, so they end up grouped together under it.
			  prop.Category = "\\VFP\\User interface\\Web interface\\Datepicker";
			  prop.DefaultValue = "Yes";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "idUSE_WEB_DATEPICKER", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("WNUM_DATEPICKER", "System.String");
			  prop.DisplayName = "Show week numbers";
			  prop.Description = "Show calendar week numbers";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Web interface\\Datepicker";
			  prop.DefaultValue = "No";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "WNUM_DATEPICKER", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// The default is the string "Sunday", kept exactly as written.
		prop = new PropDefinition("FIRST_WD_DATEPICKER", "System.String");
			  prop.DisplayName = "First day of week";
			  prop.Description = "Select first day of week for calendar";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Web interface\\Datepicker";
			  prop.DefaultValue = "Sunday";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "FIRST_WD_DATEPICKER", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// The "Categories" flag with the value "Win" is first used here. The two settings after
		// this one, and all 19 KEY_ settings below, carry the same flag.
		prop = new PropDefinition("FIELD_EXIT", "System.String");
			  prop.DisplayName = "Field exit";
			  prop.Description = "Field exit";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration";
			  prop.DefaultValue = "Tab";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.Resolvers.SetResolvers("VFP", "FIELD_EXIT", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("ESCAPE_FUNCTION", "System.String");
			  prop.DisplayName = "Esc key action";
			  prop.Description = "Esc key action";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration";
			  // The default "Exit_form" has a capital E, while CANCEL_FUNCTION further down uses
			  // "exit_form". Each literal is stored exactly as written, so the two are different
			  // strings.
			  prop.DefaultValue = "Exit_form";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.Resolvers.SetResolvers("VFP", "ESCAPE_FUNCTION", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// This is the first setting placed under "Key assignment", the five-level category shared
		// by the KEY_ settings that follow.
		prop = new PropDefinition("ASSIGNED_FNC_KEYS", "System.String");
			  prop.DisplayName = "Assign Function Keys to Standard Events";
			  prop.Description = "Assign Function Keys to Standard Events";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  prop.DefaultValue = "No";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.Resolvers.SetResolvers("VFP", "ASSIGNED_FNC_KEYS", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// This begins a run of 19 KEY_ settings, from KEY_HELP through KEY_MOREKEYS. All of them
		// are String settings with the same converter and category, and all carry the same two
		// flags: "Categories"/"Win" and "ModelIniIfApply". Only KEY_PROMPT sets a DefaultValue;
		// the others keep the PropDefinition default.
		prop = new PropDefinition("KEY_HELP", "System.String");
			  prop.DisplayName = "Help key";
			  prop.Description = "Help key";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  // The "ModelIniIfApply" flag is passed with an empty value. This flag is used only
			  // by the 19 KEY_ settings.
			  prop.AddFlag("ModelIniIfApply", ""); 
			  prop.Resolvers.SetResolvers("VFP", "KEY_HELP", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("KEY_CHECK", "System.String");
			  prop.DisplayName = "Check key";
			  prop.Description = "Check key";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.AddFlag("ModelIniIfApply", ""); 
			  prop.Resolvers.SetResolvers("VFP", "KEY_CHECK", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("KEY_EXIT", "System.String");
			  prop.DisplayName = "Exit key";
			  prop.Description = "Exit key";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.AddFlag("ModelIniIfApply", ""); 
			  prop.Resolvers.SetResolvers("VFP", "KEY_EXIT", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("KEY_PROMPT", "System.String");
			  prop.DisplayName = "Prompt key";
			  prop.Description = "Prompt key";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  // The only KEY_ setting with a default. The value is the string "4", not an int,
			  // because the declared type is System.String.
			  prop.DefaultValue = "4";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.AddFlag("ModelIniIfApply", ""); 
			  prop.Resolvers.SetResolvers("VFP", "KEY_PROMPT", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// This block follows the KEY_ pattern with no default. Adding one would mean inserting a
		// DefaultValue line before the list is created, as KEY_PROMPT does.
		prop = new PropDefinition("KEY_REFRESH", "System.String");
			  prop.DisplayName = "Refresh key";
			  prop.Description = "Refresh key";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.AddFlag("ModelIniIfApply", ""); 
			  prop.Resolvers.SetResolvers("VFP", "KEY_REFRESH", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("KEY_INSERT", "System.String");
			  prop.DisplayName = "Insert key";
			  prop.Description = "Insert key";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.AddFlag("ModelIniIfApply", ""); 
			  prop.Resolvers.SetResolvers("VFP", "KEY_INSERT", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("KEY_PREVIOUS", "System.String");
			  prop.DisplayName = "Previous record key";
			  prop.Description = "Previous record key";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.AddFlag("ModelIniIfApply", ""); 
			  prop.Resolvers.SetResolvers("VFP", "KEY_PREVIOUS", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("KEY_NEXT", "System.String");
			  prop.DisplayName = "Next record key";
			  prop.Description = "Next record key";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.AddFlag("ModelIniIfApply", ""); 
			  prop.Resolvers.SetResolvers("VFP", "KEY_NEXT", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("KEY_RETRIEVE", "System.String");
			  prop.DisplayName = "Retrieve key";
			  prop.Description = "Retrieve key";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.AddFlag("ModelIniIfApply", ""); 
			  prop.Resolvers.SetResolvers("VFP", "KEY_RETRIEVE", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("KEY_MENU", "System.String");
			  prop.DisplayName = "Menu key";
			  prop.Description = "Menu key";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.AddFlag("ModelIniIfApply", ""); 
			  prop.Resolvers.SetResolvers("VFP", "KEY_MENU", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("KEY_UPDATE", "System.String");
			  prop.DisplayName = "Update key";
			  prop.Description = "Update key";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.AddFlag("ModelIniIfApply", ""); 
			  prop.Resolvers.SetResolvers("VFP", "KEY_UPDATE", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("KEY_CANCEL", "System.String");
			  prop.DisplayName = "Cancel key";
			  prop.Description = "Cancel key";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.AddFlag("ModelIniIfApply", ""); 
			  prop.Resolvers.SetResolvers("VFP", "KEY_CANCEL", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("KEY_DELETE", "System.String");
			  prop.DisplayName = "Delete key";
			  prop.Description = "Delete key";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.AddFlag("ModelIniIfApply", ""); 
			  prop.Resolvers.SetResolvers("VFP", "KEY_DELETE", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("KEY_DISPLAY", "System.String");
			  prop.DisplayName = "Display key";
			  prop.Description = "Display key";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.AddFlag("ModelIniIfApply", ""); 
			  prop.Resolvers.SetResolvers("VFP", "KEY_DISPLAY", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("KEY_SELECT", "System.String");
			  prop.DisplayName = "Select key";
			  prop.Description = "Select key";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.AddFlag("ModelIniIfApply", ""); 
			  prop.Resolvers.SetResolvers("VFP", "KEY_SELECT", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("KEY_FIRST", "System.String");
			  prop.DisplayName = "First record key";
			  prop.Description = "First record key";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.AddFlag("ModelIniIfApply", ""); 
			  prop.Resolvers.SetResolvers("VFP", "KEY_FIRST", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("KEY_LAST", "System.String");
			  prop.DisplayName = "Last record key";
			  prop.Description = "Last record key";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.AddFlag("ModelIniIfApply", ""); 
			  prop.Resolvers.SetResolvers("VFP", "KEY_LAST", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("KEY_ENTER", "System.String");
			  prop.DisplayName = "Enter key";
			  prop.Description = "Enter key";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.AddFlag("ModelIniIfApply", ""); 
			  prop.Resolvers.SetResolvers("VFP", "KEY_ENTER", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// This is the last of the 19 KEY_ settings. The next block goes back to an unflagged
		// setting with a default.
		prop = new PropDefinition("KEY_MOREKEYS", "System.String");
			  prop.DisplayName = "More keys key";
			  prop.Description = "More keys key";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Key configuration\\Key assignment";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Win"); 
			  prop.AddFlag("ModelIniIfApply", ""); 
			  prop.Resolvers.SetResolvers("VFP", "KEY_MOREKEYS", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// The Printing settings start here. None of them carries flags, and every one sets a
		// string default.
		prop = new PropDefinition("PRN_DLG", "System.String");
			  prop.DisplayName = "Show printer dialog on reports";
			  prop.Description = "Show printer dialog on reports";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Printing";
			  prop.DefaultValue = "Yes";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "PRN_DLG", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// The default "RV" is a plain string literal, stored exactly as written.
		prop = new PropDefinition("PRINT_METHOD", "System.String");
			  prop.DisplayName = "Print method";
			  prop.Description = "Print method";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Printing";
			  prop.DefaultValue = "RV";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "PRINT_METHOD", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// A four-level "Report viewer" category. The next two settings share it, and all three
		// default to either "No" or "Yes".
		prop = new PropDefinition("RV_MAXIMIZE", "System.String");
			  prop.DisplayName = "Maximized";
			  prop.Description = "Maximized";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Printing\\Report viewer";
			  prop.DefaultValue = "No";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "RV_MAXIMIZE", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("RV_ONTOP", "System.String");
			  prop.DisplayName = "Always on top";
			  prop.Description = "Always on top";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Printing\\Report viewer";
			  prop.DefaultValue = "No";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "RV_ONTOP", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("RV_MODAL", "System.String");
			  prop.DisplayName = "Modal";
			  prop.Description = "Modal";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Printing\\Report viewer";
			  prop.DefaultValue = "Yes";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "RV_MODAL", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// The default "GXGRID" is a plain string literal, stored exactly as written.
		prop = new PropDefinition("PRN_ROW_HEIGHT", "System.String");
			  prop.DisplayName = "Text grid size";
			  prop.Description = "Text grid size";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Printing\\VFP specific";
			  prop.DefaultValue = "GXGRID";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "PRN_ROW_HEIGHT", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// The "Right button" category holds only this setting and CALENDAR, and both default to
		// "Yes".
		prop = new PropDefinition("CALC", "System.String");
			  prop.DisplayName = "Calculator on numeric fields";
			  prop.Description = "Calculator on numeric fields";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Right button";
			  prop.DefaultValue = "Yes";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "CALC", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("CALENDAR", "System.String");
			  prop.DisplayName = "Calendar on date fields";
			  prop.Description = "Calendar on date fields";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Right button";
			  prop.DefaultValue = "Yes";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "CALENDAR", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// The default "L" is a single-character string, stored exactly as written.
		prop = new PropDefinition("CTOD_FMT", "System.String");
			  prop.DisplayName = "Date format in CTOD function";
			  prop.Description = "Date format in CTOD function";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\Format";
			  prop.DefaultValue = "L";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "CTOD_FMT", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// The int literal 40 matches the Int32 type name. Together with WORKFILE_LINES, these are
		// the only two Int32 settings here that set a default.
		prop = new PropDefinition("YEAR_LIMIT", "System.Int32");
			  prop.DisplayName = "First year of 20th century";
			  prop.Description = "First year of 20th century";
			  prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			  prop.Category = "\\VFP\\User interface\\Format";
			  prop.DefaultValue = 40;
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "YEAR_LIMIT", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// The category segment "VFP/VB specific" contains a forward slash inside its text,
		// alongside the usual backslash separators.
		prop = new PropDefinition("GRID_COMBO", "System.String");
			  prop.DisplayName = "Combo style";
			  prop.Description = "Combo style";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\VFP/VB specific";
			  prop.DefaultValue = "NC";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "GRID_COMBO", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("GRID_LISTBOX", "System.String");
			  prop.DisplayName = "Listbox style";
			  prop.Description = "Listbox style";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\VFP/VB specific";
			  prop.DefaultValue = "NC_LB";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "GRID_LISTBOX", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("CANCEL_FUNCTION", "System.String");
			  prop.DisplayName = "Cancel button action";
			  prop.Description = "Cancel button action";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\VFP specific";
			  // The default "exit_form" is lower case, unlike "Exit_form" used for
			  // ESCAPE_FUNCTION.
			  prop.DefaultValue = "exit_form";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "CANCEL_FUNCTION", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("OUT_RANGE_ERROR", "System.String");
			  prop.DisplayName = "Error if control value invalid";
			  prop.Description = "Error if control value invalid";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\VFP specific";
			  prop.DefaultValue = "Yes";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "OUT_RANGE_ERROR", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// The default "Normal" is a plain string literal, stored exactly as written.
		prop = new PropDefinition("SIZE_CORRECT", "System.String");
			  prop.DisplayName = "Interface size";
			  prop.Description = "Interface size";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\User interface\\VFP specific";
			  prop.DefaultValue = "Normal";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "SIZE_CORRECT", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// This String setting uses the System StringConverter instead of the standard-values
		// converter, and sets no default. The same combination is used for the two warning lists
		// and the two replication settings at the end.
		prop = new PropDefinition("TMP_FILES", "System.String");
			  prop.DisplayName = "Temp. files environment variable";
			  prop.Description = "Temp. files environment variable";
			  prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			  prop.Category = "\\VFP\\Temporary files\\VFP specific";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "TMP_FILES", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// This is the first setting under "\\VFP\\Specification". Its description is a complete
		// sentence, unlike the many entries that simply repeat the display name.
		prop = new PropDefinition("EXPAND_DYNAMIC_CALL", "System.String");
			  prop.DisplayName = "Expand dynamic calls";
			  prop.Description = "Convert dynamic calls to static calls to every possible object.";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\Specification";
			  prop.DefaultValue = "No";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "EXPAND_DYNAMIC_CALL", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// Unlike the other settings that use the standard-values converter, this one sets no
		// DefaultValue.
		prop = new PropDefinition("AutomaticPrompts", "System.String");
			  prop.DisplayName = "Generate prompt programs";
			  prop.Description = "Controls whether prompt objects are generated automatically or not.";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\Specification";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "AutomaticPrompts", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("TYPE_ERRORS", "System.String");
			  prop.DisplayName = "Check type errors";
			  prop.Description = "Check type errors";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\Specification\\Type checking";
			  prop.DefaultValue = "Yes";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "TYPE_ERRORS", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// The only setting with the "OnlyDefault" flag, given an empty value. It also keeps a
		// "Yes" default, like TYPE_ERRORS above it.
		prop = new PropDefinition("STD_FUNC", "System.String");
			  prop.DisplayName = "Standard Functions";
			  prop.Description = "Standard Functions";
			  prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			  prop.Category = "\\VFP\\Specification\\Type checking";
			  prop.DefaultValue = "Yes";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("OnlyDefault", ""); 
			  prop.Resolvers.SetResolvers("VFP", "STD_FUNC", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// The description asks for a space-separated list of codes, but this code only registers a
		// free-text String setting with the System StringConverter. Nothing here splits or checks
		// that text.
		prop = new PropDefinition("SPC_WARNINGS_DISABLED", "System.String");
			  prop.DisplayName = "Disabled warnings";
			  prop.Description = "Type a space separated list of warning message codes you want to be disabled.";
			  prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			  prop.Category = "\\VFP\\Specification\\Warning messages";
			  attributes = new List<Attribute>(); 
			  // The "Categories" flag here has the value "Output". It is used only by this setting
			  // and the one that follows.
			  prop.AddFlag("Categories", "Output"); 
			  prop.Resolvers.SetResolvers("VFP", "SPC_WARNINGS_DISABLED", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		prop = new PropDefinition("SPC_WARNINGS_AS_ERRORS", "System.String");
			  prop.DisplayName = "Warnings treated as errors";
			  prop.Description = "Type a space separated list of warning message codes you want to be treated as errors.";
			  prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			  prop.Category = "\\VFP\\Specification\\Warning messages";
			  attributes = new List<Attribute>(); 
			  prop.AddFlag("Categories", "Output"); 
			  prop.Resolvers.SetResolvers("VFP", "SPC_WARNINGS_AS_ERRORS", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// Declared with the custom ExeFileType type and an empty converter name, the same pattern
		// used for FormClassSelector.
		prop = new PropDefinition("VFPPath", "Jalnora.Elderen.Common.CustomTypes.ExeFileType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			  prop.DisplayName = "Visual Foxpro Path";
			  prop.Description = "Visual Foxpro Path";
			  prop.ConverterTypeName = "";
			  prop.Category = "\\VFP\\Execution";
			  attributes = new List<Attribute>(); 
			  // The only setting in this method with the "StoreValueByUser" flag, passed with an
			  // empty value.
			  prop.AddFlag("StoreValueByUser", ""); 
			  // The value "false" is passed as a string, not a bool. As in every AddFlag call in
			  // this method, both arguments are strings.
			  prop.AddFlag("Export", "false"); 
			  prop.Resolvers.SetResolvers("VFP", "VFPPath", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// The "*ALL" text appears only in the display name and the description. Nothing in this
		// method reads or interprets the setting's value.
		prop = new PropDefinition("LOG_TABLES", "System.String");
			  prop.DisplayName = "Tables to replicate (*ALL replicate all tables)";
			  prop.Description = "Tables to replicate (*ALL replicate all tables)";
			  prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			  prop.Category = "\\VFP\\Replication";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "LOG_TABLES", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		// This is the last definition added. Once its Add call completes, Accept returns, and the
		// collection holds the context resolver plus all 74 appended settings in the order listed.
		prop = new PropDefinition("LOG_FILE", "System.String");
			  prop.DisplayName = "Replication log file name";
			  prop.Description = "Replication log file name";
			  prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			  prop.Category = "\\VFP\\Replication";
			  attributes = new List<Attribute>(); 
			  prop.Resolvers.SetResolvers("VFP", "LOG_FILE", m_parentResolver, m_factory, false);
			  prop.Attributes = attributes.ToArray();properties.Add(prop);
		}
	}
}
