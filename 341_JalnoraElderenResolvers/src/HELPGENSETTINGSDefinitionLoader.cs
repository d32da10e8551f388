/*
 * Builds the HELPGENSETTINGS property definitions that drive help generation. Accept attaches the
 * factory's context resolver to the collection, then creates sixteen PropDefinition objects in a
 * fixed sequence, each with display name, description, converter type, category path, optional
 * default, resolvers and an empty attribute array, and adds them. Every property is bound through
 * SetResolvers to one static factory, whose constructor registers resolvers under the same
 * property names, so a name must match in both places. The CHM group's members apply only for the
 * CHM generation type, and the See Also text, format and column-count members turn read-only while
 * all three include flags are false.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no instance state, so every instance produces identical definitions from the shared
	/// static fields.
	/// </summary>
	public sealed class HELPGENSETTINGSDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once, when the class is first used, and shared by every loader instance and
		/// every definition. If the factory constructor throws, the type initializer fails and the
		/// class cannot be used. The explicit cast requires the factory to implement
		/// IResolverFactory_v2.
		/// </summary>
		private static IResolverFactory_v2 m_factory = (IResolverFactory_v2) new HELPGENSETTINGSPropertyResolverFactory();
		/// <summary>
		/// Stays null, so every SetResolvers call below passes no parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		/// <summary>
		/// Nothing here clears or checks the collection, so the definitions are added to whatever
		/// it already holds.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
 			// Set before any definition is added, and taken from the same factory that later backs
 			// each property's resolvers.
 			properties.ContextResolver = m_factory.GetContextResolver();
			// A single variable is reused for every definition; each new PropDefinition replaces
			// it only after the previous one has been added.
			PropDefinition prop;
			// The type is given as an assembly-qualified string rather than a Type, so this file
			// needs no compile-time reference to the HelpGenerator type.
			prop = new PropDefinition("HelpGeneratorLanguage", "Jalnora.Packages.HelpGenerator.Options.Types.HelpGeneratorLanguageType, Jalnora.Packages.HelpGenerator, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Language";
			prop.Description = "Language";
			prop.ConverterTypeName = "";
			prop.Category = @"\HELPGENSETTINGS";
			// Always empty; ToArray below gives the property a zero-length Attributes array. The
			// same pattern repeats for every property.
			List<System.Attribute> HelpGeneratorLanguageattributes = new List<System.Attribute>() { };
			// Binds this property's resolvers to the static factory by section HELPGENSETTINGS and
			// property name; the factory's constructor keys a resolver under this same name.
			prop.Resolvers.SetResolvers("HELPGENSETTINGS", "HelpGeneratorLanguage", m_parentResolver, m_factory, false);
			prop.Attributes = HelpGeneratorLanguageattributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("HelpGeneratorObjectsOptions", "System.String");
			prop.DisplayName = "Objects Options";
			prop.Description = "Objects Options";
			// StandardValuesConverter is also used for HelpGeneratorType,
			// HelpHtmlPageSeeAlsoFormat and HelpHtmlPageSeeAlsoTableColumns, whose resolvers
			// implement IValuesResolver with fixed lists.
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\HELPGENSETTINGS";
			prop.DefaultValue = "idHGObjOpt_AllObjects";
			List<System.Attribute> HelpGeneratorObjectsOptionsattributes = new List<System.Attribute>() { };
			prop.Resolvers.SetResolvers("HELPGENSETTINGS", "HelpGeneratorObjectsOptions", m_parentResolver, m_factory, false);
			prop.Attributes = HelpGeneratorObjectsOptionsattributes.ToArray();
			properties.Add(prop);
			// This is the switch the CHM resolvers read: they are applicable only when its value
			// is HelpGeneratorTypeCHM.
			prop = new PropDefinition("HelpGeneratorType", "System.String");
			prop.DisplayName = "Generation Type";
			prop.Description = "Generation Type";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\HELPGENSETTINGS";
			// Matches the id that HELPGENSETTINGSHelpGeneratorTypeResolver returns as its default,
			// so a fresh setting starts in HTML mode and the CHM group is not applicable.
			prop.DefaultValue = "HelpGeneratorTypeHtml";
			List<System.Attribute> HelpGeneratorTypeattributes = new List<System.Attribute>() { };
			prop.Resolvers.SetResolvers("HELPGENSETTINGS", "HelpGeneratorType", m_parentResolver, m_factory, false);
			prop.Attributes = HelpGeneratorTypeattributes.ToArray();
			properties.Add(prop);
			// The resolver for this compiler path rejects a value that compares equal to null, and
			// the setting applies only in CHM mode.
			prop = new PropDefinition("HelpGeneratorCHMCompiler", "Jalnora.Elderen.Common.CustomTypes.ExeFileType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "CHM Compiler Path";
			prop.Description = "CHM Compiler Path";
			prop.ConverterTypeName = "";
			// The verbatim string keeps each backslash literal, placing the CHM settings one
			// category level below the general ones.
			prop.Category = @"\HELPGENSETTINGS\CHM Generation Settings";
			List<System.Attribute> HelpGeneratorCHMCompilerattributes = new List<System.Attribute>() { };
			prop.Resolvers.SetResolvers("HELPGENSETTINGS", "HelpGeneratorCHMCompiler", m_parentResolver, m_factory, false);
			prop.Attributes = HelpGeneratorCHMCompilerattributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("ChmIncludeFullTextSearch", "System.Boolean");
			prop.DisplayName = "Include full-text search";
			prop.Description = "Include full-text search";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\HELPGENSETTINGS\CHM Generation Settings";
			// Boolean false, the same value this property's resolver returns from GetDefaultValue.
			prop.DefaultValue = false;
			List<System.Attribute> ChmIncludeFullTextSearchattributes = new List<System.Attribute>() { };
			prop.Resolvers.SetResolvers("HELPGENSETTINGS", "ChmIncludeFullTextSearch", m_parentResolver, m_factory, false);
			prop.Attributes = ChmIncludeFullTextSearchattributes.ToArray();
			properties.Add(prop);
			// The main page, content and index paths are plain strings with StringConverter and no
			// default value; all three become applicable only in CHM mode.
			prop = new PropDefinition("ChmCustomMainPage", "System.String");
			prop.DisplayName = "Custom main Html page";
			prop.Description = "Custom main Html page";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\HELPGENSETTINGS\CHM Generation Settings";
			List<System.Attribute> ChmCustomMainPageattributes = new List<System.Attribute>() { };
			prop.Resolvers.SetResolvers("HELPGENSETTINGS", "ChmCustomMainPage", m_parentResolver, m_factory, false);
			prop.Attributes = ChmCustomMainPageattributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("ChmCustomContent", "System.String");
			prop.DisplayName = "Custom content path";
			prop.Description = "Custom content path";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\HELPGENSETTINGS\CHM Generation Settings";
			List<System.Attribute> ChmCustomContentattributes = new List<System.Attribute>() { };
			prop.Resolvers.SetResolvers("HELPGENSETTINGS", "ChmCustomContent", m_parentResolver, m_factory, false);
			prop.Attributes = ChmCustomContentattributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("ChmCustomIndex", "System.String");
			prop.DisplayName = "Custom index path";
			prop.Description = "Custom index path";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\HELPGENSETTINGS\CHM Generation Settings";
			List<System.Attribute> ChmCustomIndexattributes = new List<System.Attribute>() { };
			prop.Resolvers.SetResolvers("HELPGENSETTINGS", "ChmCustomIndex", m_parentResolver, m_factory, false);
			prop.Attributes = ChmCustomIndexattributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("HelpHtmlPageIncludeTitle", "System.Boolean");
			prop.DisplayName = "Include description as page title";
			prop.Description = "Include the object description in the header of the generated page.";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Starts the HTML page group. None of these properties has an IApplyResolver, so they
			// are not tied to the generation type.
			prop.Category = @"\HELPGENSETTINGS\Html Page Properties";
			prop.DefaultValue = false;
			List<System.Attribute> HelpHtmlPageIncludeTitleattributes = new List<System.Attribute>() { };
			prop.Resolvers.SetResolvers("HELPGENSETTINGS", "HelpHtmlPageIncludeTitle", m_parentResolver, m_factory, false);
			prop.Attributes = HelpHtmlPageIncludeTitleattributes.ToArray();
			properties.Add(prop);
			// No default is set for the CSS name, and its resolver adds nothing beyond the base
			// class except GetDependencies returning null.
			prop = new PropDefinition("HelpHtmlPageCss", "System.String");
			prop.DisplayName = "Include CSS";
			prop.Description = "Define the cascade style sheet name to be include in each html generated page.";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\HELPGENSETTINGS\Html Page Properties";
			List<System.Attribute> HelpHtmlPageCssattributes = new List<System.Attribute>() { };
			prop.Resolvers.SetResolvers("HELPGENSETTINGS", "HelpHtmlPageCss", m_parentResolver, m_factory, false);
			prop.Attributes = HelpHtmlPageCssattributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("HelpHtmlPageIncludeVarRef", "System.Boolean");
			prop.DisplayName = "Include Variables References";
			prop.Description = "Include Variables References";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\HELPGENSETTINGS\Html Page Properties\See Also Configuration";
			// The three include flags default to false. The See Also text, format and column-count
			// properties list them as dependencies and stay read-only while all three are false.
			prop.DefaultValue = false;
			List<System.Attribute> HelpHtmlPageIncludeVarRefattributes = new List<System.Attribute>() { };
			prop.Resolvers.SetResolvers("HELPGENSETTINGS", "HelpHtmlPageIncludeVarRef", m_parentResolver, m_factory, false);
			prop.Attributes = HelpHtmlPageIncludeVarRefattributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("HelpHtmlPageIncludeAttRef", "System.Boolean");
			prop.DisplayName = "Include Attributes/Domains References";
			prop.Description = "Include Attributes/Domains References";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\HELPGENSETTINGS\Html Page Properties\See Also Configuration";
			prop.DefaultValue = false;
			List<System.Attribute> HelpHtmlPageIncludeAttRefattributes = new List<System.Attribute>() { };
			prop.Resolvers.SetResolvers("HELPGENSETTINGS", "HelpHtmlPageIncludeAttRef", m_parentResolver, m_factory, false);
			prop.Attributes = HelpHtmlPageIncludeAttRefattributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("HelpHtmlPageIncludeObjRef", "System.Boolean");
			prop.DisplayName = "Include Object References";
			prop.Description = "Include Object References";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\HELPGENSETTINGS\Html Page Properties\See Also Configuration";
			prop.DefaultValue = false;
			List<System.Attribute> HelpHtmlPageIncludeObjRefattributes = new List<System.Attribute>() { };
			prop.Resolvers.SetResolvers("HELPGENSETTINGS", "HelpHtmlPageIncludeObjRef", m_parentResolver, m_factory, false);
			prop.Attributes = HelpHtmlPageIncludeObjRefattributes.ToArray();
			properties.Add(prop);
			// Becomes editable as soon as any one include flag is true.
			prop = new PropDefinition("HelpHtmlPageSeeAlsoText", "System.String");
			prop.DisplayName = "See Also Text";
			prop.Description = "See Also Text";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\HELPGENSETTINGS\Html Page Properties\See Also Configuration";
			List<System.Attribute> HelpHtmlPageSeeAlsoTextattributes = new List<System.Attribute>() { };
			prop.Resolvers.SetResolvers("HELPGENSETTINGS", "HelpHtmlPageSeeAlsoText", m_parentResolver, m_factory, false);
			prop.Attributes = HelpHtmlPageSeeAlsoTextattributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("HelpHtmlPageSeeAlsoFormat", "System.String");
			prop.DisplayName = "Format";
			prop.Description = "Format";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\HELPGENSETTINGS\Html Page Properties\See Also Configuration";
			// Matches the resolver's default id; choosing idHLPSeeAlsoFormatList instead hides the
			// column-count property below.
			prop.DefaultValue = "idHLPSeeAlsoFormatTable";
			List<System.Attribute> HelpHtmlPageSeeAlsoFormatattributes = new List<System.Attribute>() { };
			prop.Resolvers.SetResolvers("HELPGENSETTINGS", "HelpHtmlPageSeeAlsoFormat", m_parentResolver, m_factory, false);
			prop.Attributes = HelpHtmlPageSeeAlsoFormatattributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("HelpHtmlPageSeeAlsoTableColumns", "System.Int32");
			prop.DisplayName = "Table Columns Count";
			prop.Description = "Table Columns Count";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\HELPGENSETTINGS\Html Page Properties\See Also Configuration";
			// The property is declared as System.Int32, so the default must be a boxed int: 1 here
			// matches ValuesItem(1, "1") in the resolver's fixed list of 1 to 6.
			prop.DefaultValue = 1;
			List<System.Attribute> HelpHtmlPageSeeAlsoTableColumnsattributes = new List<System.Attribute>() { };
			prop.Resolvers.SetResolvers("HELPGENSETTINGS", "HelpHtmlPageSeeAlsoTableColumns", m_parentResolver, m_factory, false);
			prop.Attributes = HelpHtmlPageSeeAlsoTableColumnsattributes.ToArray();
			properties.Add(prop);
		}
	}
}
