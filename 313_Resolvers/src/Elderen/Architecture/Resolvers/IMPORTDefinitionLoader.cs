/*
 * Describes the thirteen settings of the \IMPORT property category and hands them to a
 * PropDefinitionCollection. Accept first installs the context resolver taken from a single static
 * IMPORTPropertyResolverFactory. It then builds one PropDefinition per setting, with its name,
 * value type, display text, converter, category and default, links it to the factory under the
 * "IMPORT" group and the setting's name, and appends it. The factory and the null parent resolver
 * are static, so every loader instance and every call share them. The order of the Add calls is
 * the order in which the definitions enter the collection.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Types;
using Attribute = System.Attribute;

namespace Elderen.Architecture.Resolvers
{
	//ResolverFactoryGenerator - Do not delete this comment for update to work !!

	public sealed class IMPORTDefinitionLoader : IDefinitionLoader
	{
		#region IDefinitionLoader Members

		/// <summary>
		/// Created once, on first use of this class, and shared by every instance. Its constructor
		/// fills the resolver tables that the names passed to SetResolvers below line up with. An
		/// exception thrown while constructing it surfaces as a TypeInitializationException the
		/// first time this loader type is used.
		/// </summary>
		static IResolverFactory_v2 m_factory = new IMPORTPropertyResolverFactory();  // Member definition file references this resolver
		/// <summary>
		/// Nothing in this class assigns it, so each SetResolvers call below receives null as the
		/// parent resolver.
		/// </summary>
		static IParentResolver m_parentResolver = null; // Specified in member definition file
		


		/// <summary>
		/// Runs top to bottom with no branching, so every call adds the same thirteen definitions
		/// in the same order. Calling it twice on one collection calls Add twice for each name, and
		/// PropDefinitionCollection decides what that does.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Comes from the same static factory the per-property resolvers use below, so the
			// collection and its properties are served by one set of resolvers.
			properties.ContextResolver = m_factory.GetContextResolver();

			#region \IMPORT   =========================================================

			#region ImportType (Jalnora.Architecture.Common.Services.ImportType) -- (Jalnora.Architecture.Common,Jalnora.Architecture.Common.Resolvers.ImportTypeConverter)
      {
				// The value type is given as an assembly-qualified name string rather than a Type,
				// so nothing in this method loads that assembly. The empty ConverterTypeName that
				// follows names no converter for this property. The factory registers both a
				// custom default resolver and a basic resolver for it.
				PropDefinition p = new PropDefinition("ImportType", "Jalnora.Architecture.Common.Services.ImportType, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				p.DisplayName = "ImportType";
				p.Description = "ImportType";
				p.ConverterTypeName = "";
				p.Category = "\\IMPORT";
				// Every block in this method builds an attribute list. Here it stays empty, so
				// Attributes ends up as a zero-length array rather than null.
				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				// The group "IMPORT" and the name "ImportType" are the same strings
				// IMPORTPropertyResolverFactory uses as the key for IMPORTImportTypeResolver.
				// Renaming the property means changing the PropDefinition name, this argument and
				// the factory key together. The final false is passed the same way for every
				// property in this file.
				p.Resolvers.SetResolvers("IMPORT", "ImportType", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				// Converts the list only after all attributes would have been added, so anything
				// added to atts has to come before this line.
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // ImportType (Jalnora.Architecture.Common.Services.ImportType) -- (Jalnora.Architecture.Common,Jalnora.Architecture.Common.Resolvers.ImportTypeConverter)

			#region AutomaticBackup (System.Boolean) -- (System.ComponentModel.BooleanConverter)
      {
				PropDefinition p = new PropDefinition("AutomaticBackup", "System.Boolean");
				p.DisplayName = "AutomaticBackup";
				p.Description = "AutomaticBackup";
				p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = "\\IMPORT";
				// Defaults are boxed values of the declared type: a bool for the System.Boolean
				// settings and a string for the System.String ones.
				p.DefaultValue = true;
				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("IMPORT", "AutomaticBackup", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // AutomaticBackup (System.Boolean) -- (System.ComponentModel.BooleanConverter)

			#region idLanguageTranslations (System.String) -- (Jalnora.Common.Properties.StandardValuesConverter)
      {
				PropDefinition p = new PropDefinition("idLanguageTranslations", "System.String");
				p.DisplayName = "LanguageTranslations";
				p.Description = "LanguageTranslations";
				// The converter is named by a full assembly-qualified string that includes version
				// and public key token, so the string has to match an assembly the runtime can
				// resolve. The default "Update" is a plain string value.
				p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				p.Category = "\\IMPORT";
				p.DefaultValue = "Update";
				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("IMPORT", "idLanguageTranslations", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // idLanguageTranslations (System.String) -- (Jalnora.Common.Properties.StandardValuesConverter)

			#region RedefineExternalPrograms (System.Boolean) -- (System.ComponentModel.BooleanConverter)
      {
				PropDefinition p = new PropDefinition("RedefineExternalPrograms", "System.Boolean");
				p.DisplayName = "RedefineExternalPrograms";
				p.Description = "RedefineExternalPrograms";
				p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = "\\IMPORT";
				p.DefaultValue = true;
				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("IMPORT", "RedefineExternalPrograms", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // RedefineExternalPrograms (System.Boolean) -- (System.ComponentModel.BooleanConverter)

			#region FailIfCantDelete (System.Boolean) -- (System.ComponentModel.BooleanConverter)
      {
				PropDefinition p = new PropDefinition("FailIfCantDelete", "System.Boolean");
				p.DisplayName = "FailIfCantDelete";
				// Description carries the longer sentence, as does the DisplayName flag added
				// below, while the DisplayName property keeps the bare property name.
				p.Description = "Fail if can't delete any object";
				p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = "\\IMPORT";
				p.DefaultValue = true;
				List<Attribute> atts = new List<Attribute>();
				// Stored as a named flag on the definition, separate from the DisplayName property
				// set above. This is the only AddFlag call among the \IMPORT settings.
				p.AddFlag("DisplayName", "Fail if can't delete any object");
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("IMPORT", "FailIfCantDelete", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // FailIfCantDelete (System.Boolean) -- (System.ComponentModel.BooleanConverter)

			#region ShowPropertiesErrors (System.Boolean) -- (System.ComponentModel.BooleanConverter)
      {
				PropDefinition p = new PropDefinition("ShowPropertiesErrors", "System.Boolean");
				p.DisplayName = "ShowPropertiesErrors";
				p.Description = "ShowPropertiesErrors";
				p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = "\\IMPORT";
				// ShowPropertiesErrors, SaveInterfaces, AllowMissingCategories and
				// AllowOverrideNonInterface default to false. The other boolean settings that set
				// a default use true.
				p.DefaultValue = false;
				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("IMPORT", "ShowPropertiesErrors", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // ShowPropertiesErrors (System.Boolean) -- (System.ComponentModel.BooleanConverter)

			#region AllowCreateParentObjects (System.Boolean) -- (System.ComponentModel.BooleanConverter)
      {
				PropDefinition p = new PropDefinition("AllowCreateParentObjects", "System.Boolean");
				p.DisplayName = "AllowCreateParentObjects";
				p.Description = "Allow automatic creation of parent objects";
				p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = "\\IMPORT";
				p.DefaultValue = true;
				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("IMPORT", "AllowCreateParentObjects", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // AllowCreateParentObjects (System.Boolean) -- (System.ComponentModel.BooleanConverter)

			#region AllowCreateModuleObject (System.Boolean) -- (System.ComponentModel.BooleanConverter)
      {
				PropDefinition p = new PropDefinition("AllowCreateModuleObject", "System.Boolean");
				p.DisplayName = "AllowCreateModuleObject";
				p.Description = "Allow automatic creation of module object";
				p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				// Unlike the other boolean settings, this block assigns no DefaultValue, so the
				// definition keeps whatever PropDefinition holds when that setter is never called.
				p.Category = "\\IMPORT";
				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("IMPORT", "AllowCreateModuleObject", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // AllowCreateModuleObject (System.Boolean) -- (System.ComponentModel.BooleanConverter)

			#region SaveInterfaces (System.Boolean) -- (System.ComponentModel.BooleanConverter)
      {
				PropDefinition p = new PropDefinition("SaveInterfaces", "System.Boolean");
				p.DisplayName = "SaveInterfaces";
				p.Description = "Save all objets as interface";
				p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = "\\IMPORT";
				p.DefaultValue = false;
				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("IMPORT", "SaveInterfaces", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // SaveInterfaces (System.Boolean) -- (System.ComponentModel.BooleanConverter)

			#region AllowMissingCategories (System.Boolean) -- (System.ComponentModel.BooleanConverter)
      {
				PropDefinition p = new PropDefinition("AllowMissingCategories", "System.Boolean");
				p.DisplayName = "AllowMissingCategories";
				p.Description = "AllowMissingCategories";
				p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = "\\IMPORT";
				p.DefaultValue = false;
				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("IMPORT", "AllowMissingCategories", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // AllowMissingCategories (System.Boolean) -- (System.ComponentModel.BooleanConverter)

			#region AllowOverrideNonInterface (System.Boolean) -- (System.ComponentModel.BooleanConverter)
      {
				PropDefinition p = new PropDefinition("AllowOverrideNonInterface", "System.Boolean");
				p.DisplayName = "AllowOverrideNonInterface";
				p.Description = "AllowOverrideNonInterface";
				p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = "\\IMPORT";
				p.DefaultValue = false;
				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("IMPORT", "AllowOverrideNonInterface", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // AllowOverrideNonInterface (System.Boolean) -- (System.ComponentModel.BooleanConverter)

			#region idThemeImportBehavior (System.String) -- (Jalnora.Common.Properties.StandardValuesConverter)
			{
				// Uses an object initializer instead of separate statements. The properties are
				// still set right after construction, in the order written. The \IMPORT\Themes
				// category puts it in a Themes subcategory. Its default "IncrementalIntegration"
				// is the value IMPORTidClassConflictsResolver.IsVisible compares against, so with
				// this default the ClassConflicts setting is shown.
				PropDefinition p = new PropDefinition("idThemeImportBehavior", "System.String")
				{
					DisplayName = "ThemeImportBehavior",
					Description = "ThemeImportBehavior",
					ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
					Category = "\\IMPORT\\Themes",
					DefaultValue = "IncrementalIntegration"
				};

				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("IMPORT", "idThemeImportBehavior", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // idThemeImportBehavior (System.String) -- (Jalnora.Common.Properties.StandardValuesConverter)

			#region idClassConflicts (System.String) -- (Jalnora.Common.Properties.StandardValuesConverter)
			{
				// The default "UseFromExport" equals the value returned by
				// IMPORTidClassConflictsResolver.GetDefaultValue and is one of that resolver's two
				// listed values, so change them together. Its visibility is decided by that
				// resolver from idThemeImportBehavior, which is added just before it.
				PropDefinition p = new PropDefinition("idClassConflicts", "System.String")
				{
					DisplayName = "ClassConflicts",
					Description = "ClassConflicts",
					ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
					Category = "\\IMPORT\\Themes",
					DefaultValue = "UseFromExport"
				};

				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("IMPORT", "idClassConflicts", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				// Last definition added. The \IMPORT group ends with thirteen properties, one for
				// each basic resolver the factory registers under the same names.
				properties.Add(p);
			}
			#endregion // idClassConflicts (System.String) -- (Jalnora.Common.Properties.StandardValuesConverter)
			#endregion // \IMPORT   =========================================================
		}

		#endregion // IDefinitionLoader Members
	}
}
