/*
 * Registers the OBJECTIVEC generator's property definitions into a collection the caller supplies.
 * Accept first sets the collection's context resolver from a shared static factory. It then
 * repeats one block for each property: build a PropDefinition from a name and a CLR type name, set
 * display text, a converter type name, a category path and sometimes a default, wire its resolvers
 * through the same factory with the static parent resolver, attach an empty attribute array, and
 * add it. Sixteen definitions are added in source order on each call.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed loader whose only member is Accept; everything it needs comes from the two static
	/// fields below and the collection passed in.
	/// </summary>
	public sealed class OBJECTIVECDefinitionLoader : Jalnora.Common.Properties.IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type initializes and shared by every instance. Accept uses this
		/// same object for the context resolver and for every SetResolvers call, so all definitions
		/// share one factory.
		/// </summary>
		static Jalnora.Common.Properties.IResolverFactory_v2 m_factory = new OBJECTIVECPropertyResolverFactory();
		/// <summary>
		/// Never assigned anywhere shown, so every SetResolvers call in Accept receives null for
		/// the parent resolver argument.
		/// </summary>
		static Jalnora.Common.Properties.IParentResolver m_parentResolver = null;

      /// <summary>
      /// Mutates the given collection instead of returning a new one; a null argument throws on the
      /// first line, when ContextResolver is assigned. Each call builds fresh PropDefinition
      /// objects and calls Add for all sixteen again.
      /// </summary>
      public void Accept(Jalnora.Common.Properties.PropDefinitionCollection properties)
      {
         /*
	     ==============================
	     Generator section properties
	     ==============================
	    */
		properties.ContextResolver = m_factory.GetContextResolver();
		//==========MAIN_GEN
		Jalnora.Common.Properties.PropDefinition MAIN_GEN = new Jalnora.Common.Properties.PropDefinition("MAIN_GEN", "System.Boolean");
		// DisplayName and Description carry the same text here; later blocks such as
		// SD_GENERATOR_ENABLED give a longer description.
		MAIN_GEN.DisplayName = "Main generator";
		MAIN_GEN.Description = "Main generator";
		// Assembly-qualified type name kept as a string; it names the Boolean converter to agree
		// with the "System.Boolean" type given to the constructor, and each later block pairs the
		// converter with its type the same way.
		MAIN_GEN.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		// The C# escape "\\" yields one backslash, so the stored path is \OBJECTIVEC; later blocks
		// nest deeper with the same separator, for example \OBJECTIVEC\General.
		MAIN_GEN.Category = "\\OBJECTIVEC";
		// Boxed as object, so the value's runtime type must match the declared type by hand: true
		// is a bool for a System.Boolean definition.
		MAIN_GEN.DefaultValue = (object)true;
		
		// Nothing is added to this list before ToArray, so Attributes ends up as a zero-length
		// array rather than null; every block follows this pattern.
		List<Attribute> MAIN_GEN_list = new List<Attribute>();
		// The generator key "OBJECTIVEC" and the property name are passed as literals, so the
		// second string has to be kept identical to the name given to the constructor when
		// renaming.
		MAIN_GEN.Resolvers.SetResolvers("OBJECTIVEC", "MAIN_GEN", m_parentResolver, m_factory, false);
		MAIN_GEN.Attributes = MAIN_GEN_list.ToArray();
		properties.Add(MAIN_GEN);
		//==========

		//==========MAIN_DBMS
		Jalnora.Common.Properties.PropDefinition MAIN_DBMS = new Jalnora.Common.Properties.PropDefinition("MAIN_DBMS", "System.Int32");
		// No DefaultValue is assigned for this Int32 property, unlike MAIN_GEN above.
		MAIN_DBMS.DisplayName = "Main DBMS";
		MAIN_DBMS.Description = "Main DBMS";
		MAIN_DBMS.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		MAIN_DBMS.Category = "\\OBJECTIVEC";
		
		List<Attribute> MAIN_DBMS_list = new List<Attribute>();
		MAIN_DBMS.Resolvers.SetResolvers("OBJECTIVEC", "MAIN_DBMS", m_parentResolver, m_factory, false);
		MAIN_DBMS.Attributes = MAIN_DBMS_list.ToArray();
		properties.Add(MAIN_DBMS);
		//==========

		//==========IS_WEB_GEN
		Jalnora.Common.Properties.PropDefinition IS_WEB_GEN = new Jalnora.Common.Properties.PropDefinition("IS_WEB_GEN", "System.Boolean");
		// Same shape as MAIN_GEN: a Boolean with the same converter, top-level category and
		// default of true.
		IS_WEB_GEN.DisplayName = "Is web generator";
		IS_WEB_GEN.Description = "Is web generator";
		IS_WEB_GEN.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		IS_WEB_GEN.Category = "\\OBJECTIVEC";
		IS_WEB_GEN.DefaultValue = (object)true;
		
		List<Attribute> IS_WEB_GEN_list = new List<Attribute>();
		IS_WEB_GEN.Resolvers.SetResolvers("OBJECTIVEC", "IS_WEB_GEN", m_parentResolver, m_factory, false);
		IS_WEB_GEN.Attributes = IS_WEB_GEN_list.ToArray();
		properties.Add(IS_WEB_GEN);
		//==========

		//==========HelpKeyword
		Jalnora.Common.Properties.PropDefinition HelpKeyword = new Jalnora.Common.Properties.PropDefinition("HelpKeyword", "System.Int32");
		// Int32 with no default; its display name and description are just the raw property name.
		HelpKeyword.DisplayName = "HelpKeyword";
		HelpKeyword.Description = "HelpKeyword";
		HelpKeyword.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		HelpKeyword.Category = "\\OBJECTIVEC";
		
		List<Attribute> HelpKeyword_list = new List<Attribute>();
		HelpKeyword.Resolvers.SetResolvers("OBJECTIVEC", "HelpKeyword", m_parentResolver, m_factory, false);
		HelpKeyword.Attributes = HelpKeyword_list.ToArray();
		properties.Add(HelpKeyword);
		//==========

		//==========SD_GENERATOR_ENABLED
		Jalnora.Common.Properties.PropDefinition SD_GENERATOR_ENABLED = new Jalnora.Common.Properties.PropDefinition("SD_GENERATOR_ENABLED", "System.Boolean");
		SD_GENERATOR_ENABLED.DisplayName = "Generator Enabled";
		// No DefaultValue is assigned in this block, so the only extra setting beyond the common
		// pattern is the flag added below.
		SD_GENERATOR_ENABLED.Description = "True when the platform is enabled in SmartDevice generator";
		SD_GENERATOR_ENABLED.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		SD_GENERATOR_ENABLED.Category = "\\OBJECTIVEC";
		
		List<Attribute> SD_GENERATOR_ENABLED_list = new List<Attribute>();
		// This is the only definition in Accept that gets a flag; the second argument is an empty
		// string.
		SD_GENERATOR_ENABLED.AddFlag("OnlyDefault","");
		SD_GENERATOR_ENABLED.Resolvers.SetResolvers("OBJECTIVEC", "SD_GENERATOR_ENABLED", m_parentResolver, m_factory, false);
		SD_GENERATOR_ENABLED.Attributes = SD_GENERATOR_ENABLED_list.ToArray();
		properties.Add(SD_GENERATOR_ENABLED);
		//==========

		//==========DECIMAL_MATH
		Jalnora.Common.Properties.PropDefinition DECIMAL_MATH = new Jalnora.Common.Properties.PropDefinition("DECIMAL_MATH", "System.String");
		DECIMAL_MATH.DisplayName = "Use decimal arithmetic";
		DECIMAL_MATH.Description = "Use decimal arithmetic";
		// The first property here to use the library's StandardValuesConverter instead of a
		// System.ComponentModel converter, for a System.String type; every property from here
		// through CTOD_FMT uses it.
		DECIMAL_MATH.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		DECIMAL_MATH.Category = "\\OBJECTIVEC\\General";
		// The default is the literal "Y", a different spelling from the "Yes" used by COMMITMENT,
		// INITIALIZE_NEW and idUSE_WEB_DATEPICKER.
		DECIMAL_MATH.DefaultValue = (object)"Y";
		
		List<Attribute> DECIMAL_MATH_list = new List<Attribute>();
		DECIMAL_MATH.Resolvers.SetResolvers("OBJECTIVEC", "DECIMAL_MATH", m_parentResolver, m_factory, false);
		DECIMAL_MATH.Attributes = DECIMAL_MATH_list.ToArray();
		properties.Add(DECIMAL_MATH);
		//==========

		//==========COMMITMENT
		Jalnora.Common.Properties.PropDefinition COMMITMENT = new Jalnora.Common.Properties.PropDefinition("COMMITMENT", "System.String");
		COMMITMENT.DisplayName = "Transactional integrity";
		COMMITMENT.Description = "Transactional integrity";
		COMMITMENT.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		// COMMITMENT and INITIALIZE_NEW are the two definitions filed under this category path.
		COMMITMENT.Category = "\\OBJECTIVEC\\Data Access Information";
		COMMITMENT.DefaultValue = (object)"Yes";
		
		List<Attribute> COMMITMENT_list = new List<Attribute>();
		COMMITMENT.Resolvers.SetResolvers("OBJECTIVEC", "COMMITMENT", m_parentResolver, m_factory, false);
		COMMITMENT.Attributes = COMMITMENT_list.ToArray();
		properties.Add(COMMITMENT);
		//==========

		//==========INITIALIZE_NEW
		Jalnora.Common.Properties.PropDefinition INITIALIZE_NEW = new Jalnora.Common.Properties.PropDefinition("INITIALIZE_NEW", "System.String");
		// The display name and description are identical; the default set below is "Yes".
		INITIALIZE_NEW.DisplayName = "Initialize not referenced attributes";
		INITIALIZE_NEW.Description = "Initialize not referenced attributes";
		INITIALIZE_NEW.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		INITIALIZE_NEW.Category = "\\OBJECTIVEC\\Data Access Information";
		INITIALIZE_NEW.DefaultValue = (object)"Yes";
		
		List<Attribute> INITIALIZE_NEW_list = new List<Attribute>();
		INITIALIZE_NEW.Resolvers.SetResolvers("OBJECTIVEC", "INITIALIZE_NEW", m_parentResolver, m_factory, false);
		INITIALIZE_NEW.Attributes = INITIALIZE_NEW_list.ToArray();
		properties.Add(INITIALIZE_NEW);
		//==========

		//==========idUSE_WEB_DATEPICKER
		Jalnora.Common.Properties.PropDefinition idUSE_WEB_DATEPICKER = new Jalnora.Common.Properties.PropDefinition("idUSE_WEB_DATEPICKER", "System.String");
		// The property name starts with a lowercase "id", unlike its neighbours; the same exact
		// spelling appears in the resolver key below.
		idUSE_WEB_DATEPICKER.DisplayName = "Enable Datepicker";
		idUSE_WEB_DATEPICKER.Description = "Enable datepicker calendar generation";
		idUSE_WEB_DATEPICKER.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		// A four-level path: the three Datepicker properties share it, so changing one string
		// without the others splits them into separate categories.
		idUSE_WEB_DATEPICKER.Category = "\\OBJECTIVEC\\User interface\\Web interface\\Datepicker";
		idUSE_WEB_DATEPICKER.DefaultValue = (object)"Yes";
		
		List<Attribute> idUSE_WEB_DATEPICKER_list = new List<Attribute>();
		idUSE_WEB_DATEPICKER.Resolvers.SetResolvers("OBJECTIVEC", "idUSE_WEB_DATEPICKER", m_parentResolver, m_factory, false);
		idUSE_WEB_DATEPICKER.Attributes = idUSE_WEB_DATEPICKER_list.ToArray();
		properties.Add(idUSE_WEB_DATEPICKER);
		//==========

		//==========WNUM_DATEPICKER
		Jalnora.Common.Properties.PropDefinition WNUM_DATEPICKER = new Jalnora.Common.Properties.PropDefinition("WNUM_DATEPICKER", "System.String");
		WNUM_DATEPICKER.DisplayName = "Show week numbers";
		WNUM_DATEPICKER.Description = "Show calendar week numbers";
		WNUM_DATEPICKER.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		WNUM_DATEPICKER.Category = "\\OBJECTIVEC\\User interface\\Web interface\\Datepicker";
		// The default is "No" while the datepicker itself defaults to "Yes" above.
		WNUM_DATEPICKER.DefaultValue = (object)"No";
		
		List<Attribute> WNUM_DATEPICKER_list = new List<Attribute>();
		WNUM_DATEPICKER.Resolvers.SetResolvers("OBJECTIVEC", "WNUM_DATEPICKER", m_parentResolver, m_factory, false);
		WNUM_DATEPICKER.Attributes = WNUM_DATEPICKER_list.ToArray();
		properties.Add(WNUM_DATEPICKER);
		//==========

		//==========FIRST_WD_DATEPICKER
		Jalnora.Common.Properties.PropDefinition FIRST_WD_DATEPICKER = new Jalnora.Common.Properties.PropDefinition("FIRST_WD_DATEPICKER", "System.String");
		FIRST_WD_DATEPICKER.DisplayName = "First day of week";
		FIRST_WD_DATEPICKER.Description = "Select first day of week for calendar";
		FIRST_WD_DATEPICKER.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		FIRST_WD_DATEPICKER.Category = "\\OBJECTIVEC\\User interface\\Web interface\\Datepicker";
		// The default is the full day name "Sunday" as a string, not a DayOfWeek value, because
		// the declared type is System.String.
		FIRST_WD_DATEPICKER.DefaultValue = (object)"Sunday";
		
		List<Attribute> FIRST_WD_DATEPICKER_list = new List<Attribute>();
		FIRST_WD_DATEPICKER.Resolvers.SetResolvers("OBJECTIVEC", "FIRST_WD_DATEPICKER", m_parentResolver, m_factory, false);
		FIRST_WD_DATEPICKER.Attributes = FIRST_WD_DATEPICKER_list.ToArray();
		properties.Add(FIRST_WD_DATEPICKER);
		//==========

		//==========CTOD_FMT
		Jalnora.Common.Properties.PropDefinition CTOD_FMT = new Jalnora.Common.Properties.PropDefinition("CTOD_FMT", "System.String");
		CTOD_FMT.DisplayName = "Date format in CTOD function";
		CTOD_FMT.Description = "Date format in CTOD function";
		CTOD_FMT.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		// CTOD_FMT, YEAR_LIMIT and BLANK_EMPTY_DATE share this Format category.
		CTOD_FMT.Category = "\\OBJECTIVEC\\User interface\\Format";
		// A one-letter string default.
		CTOD_FMT.DefaultValue = (object)"L";
		
		List<Attribute> CTOD_FMT_list = new List<Attribute>();
		CTOD_FMT.Resolvers.SetResolvers("OBJECTIVEC", "CTOD_FMT", m_parentResolver, m_factory, false);
		CTOD_FMT.Attributes = CTOD_FMT_list.ToArray();
		properties.Add(CTOD_FMT);
		//==========

		//==========YEAR_LIMIT
		Jalnora.Common.Properties.PropDefinition YEAR_LIMIT = new Jalnora.Common.Properties.PropDefinition("YEAR_LIMIT", "System.Int32");
		YEAR_LIMIT.DisplayName = "First year of 20th century";
		YEAR_LIMIT.Description = "First year of 20th century";
		// Back to a System.ComponentModel converter because this property is an Int32, not a
		// string choice.
		YEAR_LIMIT.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		YEAR_LIMIT.Category = "\\OBJECTIVEC\\User interface\\Format";
		// (object)40 boxes an int, matching System.Int32; writing 40L or "40" would store a long
		// or a string under an Int32 definition.
		YEAR_LIMIT.DefaultValue = (object)40;
		
		List<Attribute> YEAR_LIMIT_list = new List<Attribute>();
		YEAR_LIMIT.Resolvers.SetResolvers("OBJECTIVEC", "YEAR_LIMIT", m_parentResolver, m_factory, false);
		YEAR_LIMIT.Attributes = YEAR_LIMIT_list.ToArray();
		properties.Add(YEAR_LIMIT);
		//==========

		//==========BLANK_EMPTY_DATE
		Jalnora.Common.Properties.PropDefinition BLANK_EMPTY_DATE = new Jalnora.Common.Properties.PropDefinition("BLANK_EMPTY_DATE", "System.Boolean");
		BLANK_EMPTY_DATE.DisplayName = "Blank when empty";
		BLANK_EMPTY_DATE.Description = "Blank when empty";
		BLANK_EMPTY_DATE.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		BLANK_EMPTY_DATE.Category = "\\OBJECTIVEC\\User interface\\Format";
		// Boxed false for a Boolean definition; this is the only Boolean in Accept given a false
		// default.
		BLANK_EMPTY_DATE.DefaultValue = (object)false;
		
		List<Attribute> BLANK_EMPTY_DATE_list = new List<Attribute>();
		BLANK_EMPTY_DATE.Resolvers.SetResolvers("OBJECTIVEC", "BLANK_EMPTY_DATE", m_parentResolver, m_factory, false);
		BLANK_EMPTY_DATE.Attributes = BLANK_EMPTY_DATE_list.ToArray();
		properties.Add(BLANK_EMPTY_DATE);
		//==========

		//==========ReorganizationOptions
		Jalnora.Common.Properties.PropDefinition ReorganizationOptions = new Jalnora.Common.Properties.PropDefinition("ReorganizationOptions", "System.String");
		ReorganizationOptions.DisplayName = "Reorganization Options";
		ReorganizationOptions.Description = "Reorganization Options";
		// StringConverter, unlike StandardValuesConverter above, takes the value as plain text.
		ReorganizationOptions.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		ReorganizationOptions.Category = "\\OBJECTIVEC\\Build Process\\Advanced";
		// The default holds a command-line style option text, "-nogui", as one string.
		ReorganizationOptions.DefaultValue = (object)"-nogui";
		
		List<Attribute> ReorganizationOptions_list = new List<Attribute>();
		ReorganizationOptions.Resolvers.SetResolvers("OBJECTIVEC", "ReorganizationOptions", m_parentResolver, m_factory, false);
		ReorganizationOptions.Attributes = ReorganizationOptions_list.ToArray();
		properties.Add(ReorganizationOptions);
		//==========

		//==========CreateDataBaseOptions
		Jalnora.Common.Properties.PropDefinition CreateDataBaseOptions = new Jalnora.Common.Properties.PropDefinition("CreateDataBaseOptions", "System.String");
		CreateDataBaseOptions.DisplayName = "Create Database Options";
		CreateDataBaseOptions.Description = "Create Database Options";
		CreateDataBaseOptions.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		CreateDataBaseOptions.Category = "\\OBJECTIVEC\\Build Process\\Advanced";
		// Two options separated by a space inside one string; the property sits in the same Build
		// Process\Advanced category as ReorganizationOptions.
		CreateDataBaseOptions.DefaultValue = (object)"-nogui -noverifydatabaseschema";
		
		List<Attribute> CreateDataBaseOptions_list = new List<Attribute>();
		CreateDataBaseOptions.Resolvers.SetResolvers("OBJECTIVEC", "CreateDataBaseOptions", m_parentResolver, m_factory, false);
		CreateDataBaseOptions.Attributes = CreateDataBaseOptions_list.ToArray();
		// The last Add; after this Accept returns with sixteen definitions added to the collection
		// in the order written.
		properties.Add(CreateDataBaseOptions);
		//==========
      }
	}
}
