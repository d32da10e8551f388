/*
 * Describes the tab-page properties to a property framework. The factory's constructor fills the
 * base class's lookup tables, keyed by property name, with resolvers, one validity resolver, one
 * default resolver and one after-set handler, and installs a context resolver. When the framework
 * calls Accept, the loader builds a PropDefinition for each of the seventeen properties. Each
 * definition gets its type, display text, converter, category, flags and attributes, and is bound
 * to resolvers through the single static factory. Because that factory and the null parent
 * resolver are static, every loader instance and every Accept call share the same resolver
 * objects.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Provides static binding of resolvers to properties defined for
	/// class FORMTABPAGE.
	/// </summary>
	public sealed class FORMTABPAGEPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Each key here is paired with the property of the same name that Accept hands to
		/// SetResolvers together with this factory, so a key must be spelled exactly like its
		/// PropDefinition name, including letter case.
		/// </summary>
		public FORMTABPAGEPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new FORMTABPAGEHelpKeywordResolver());
			m_BasicResolvers.Add("FormType", new FORMTABPAGEFormTypeResolver());
			m_BasicResolvers.Add("Name", new FORMTABPAGENameResolver());
			// Name is registered twice, in two separate tables: once as a basic resolver and once
			// as a custom validity resolver.
			m_CustomValidResolver.Add("Name", new ControlNameValidResolver());
			// Caption gets a custom default resolver in its own table, in addition to the basic
			// resolver added on the next line.
			m_CustomDefaultResolver.Add("Caption", new BtnCaptionDefaultResolver());
			m_BasicResolvers.Add("Caption", new FORMTABPAGECaptionResolver());
			m_BasicResolvers.Add("CaptionExpression", new FORMTABPAGECaptionExpressionResolver());
			// This handler runs after CaptionExpression is set; Accept ties Caption to
			// CaptionExpression through a binding attribute and a PropertyBind flag.
			m_AfterSetHandlersResolver.Add("CaptionExpression", new Jalnora.Elderen.Common.Resolvers.Handlers.CaptionExpressionAfterSetValueHandler());
			m_BasicResolvers.Add("Tag", new FORMTABPAGETagResolver());
			m_BasicResolvers.Add("FromDefault", new FORMTABPAGEFromDefaultResolver());
			m_BasicResolvers.Add("FromStyle", new FORMTABPAGEFromStyleResolver());
			m_BasicResolvers.Add("Enabled", new FORMTABPAGEEnabledResolver());
			// The key is lowercase to match the PropDefinition name "visible" in Accept; the
			// capitalised form appears only as a DisplayName flag there.
			m_BasicResolvers.Add("visible", new FORMTABPAGEvisibleResolver());
			m_BasicResolvers.Add("BackColor", new FORMTABPAGEBackColorResolver());
			m_BasicResolvers.Add("FontSize", new FORMTABPAGEFontSizeResolver());
			m_BasicResolvers.Add("FontName", new FORMTABPAGEFontNameResolver());
			m_BasicResolvers.Add("FontBold", new FORMTABPAGEFontBoldResolver());
			m_BasicResolvers.Add("FontItalic", new FORMTABPAGEFontItalicResolver());
			m_BasicResolvers.Add("FontUnderline", new FORMTABPAGEFontUnderlineResolver());
			m_BasicResolvers.Add("FontStrikethru", new FORMTABPAGEFontStrikethruResolver());
			// Accept reads this resolver through GetContextResolver and assigns it to the whole
			// definition collection.
			m_ContextResolver = new FORMWNDContextResolver();
		}



		/// <summary>
		/// A context resolver whose only behaviour is to report a fixed list of context property
		/// names as its dependencies.
		/// </summary>
		private class FORMWNDContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Returns the array held in the field itself, not a copy, so every caller receives the
			/// same instance.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}

			/// <summary>
			/// This is an instance field, so each context resolver object owns its array; the
			/// factory constructor creates exactly one such object.
			/// </summary>
			private string[] m_Dependencies = new string[] {
				"UserMode",
				"OBJ_TYPE",
				"OBJ_DATATYPE",
				"IsEnumerated",
				"AttCollection",
				"VarDimsProtected",
				"AttEditReadonly",
				"idATTISFORMULA",
				"GxObjClass",
				"IsAbstractLayoutControl",
				"idIsSDControl",
				"AttType",
				"BorderStyle",
				"ControlType",
				"AutoResize",
				"IsUserControlWithDynamicValues",
				"DataSourceFrom",
				"DataSourceFromEdit",
				"EditAutocomplete",
				"InputType",
				"IsUserControl"};

		}
	}

	/// <summary>
	/// Definition loader for the class.
	/// </summary>
	public sealed class FORMTABPAGEDefinitionLoader : IDefinitionLoader
	{


		/// <summary>
		/// Is called by CL to get the property definitions.
		/// </summary>
		/// <param name = "properties"></param>
		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver is attached before any definition is added, and it comes from
			// the shared static factory, so all loaders use the same one.
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition prop;

			// Every property follows the same sequence: construct with its name and type name, set
			// display text, converter and category, add flags and attributes, bind resolvers, then
			// Add.
			prop = new PropDefinition("HelpKeyword", "System.Int32");
			prop.DisplayName = "HelpKeyword";
			prop.Description = "HelpKeyword";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// In C# source "\\Tab" is the string \Tab; Enabled and visible go under \Tab\Behavior
			// and the appearance properties under \Tab\Appearance.
			prop.Category = "\\Tab";

			// A new list is created for each property, and ToArray copies it into a fresh array,
			// so reassigning atts for the next property leaves earlier definitions untouched.
			List<Attribute> atts = new List<Attribute>();
			
			// m_parentResolver is passed here as null, since nothing in this class ever assigns
			// it.
			prop.Resolvers.SetResolvers("FORMTABPAGE", "HelpKeyword", m_parentResolver, m_factory, false);
			
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("FormType", "System.String");
			prop.DisplayName = "FormType";
			prop.Description = "FormType";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// This flag is set as the string "false", not as a bool, and only FormType sets it.
			prop.ShouldSerializeType = "false";
			prop.Category = "\\Tab";

			atts = new List<Attribute>();
			
			prop.Resolvers.SetResolvers("FORMTABPAGE", "FormType", m_parentResolver, m_factory, false);
			
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("Name", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Tab";

			atts = new List<Attribute>();
			
			// Name carries the most flags of any property here; the two format strings contain a
			// {0} placeholder.
			prop.AddFlag("SpecificationLit_iNameFormat", "ctlname({0})");
			prop.AddFlag("SpecificationFormat", "normalizeControlName");
			prop.AddFlag("NoSpecify", "");
			prop.AddFlag("OnlyDefault", "IfReadonly");
			prop.Resolvers.SetResolvers("FORMTABPAGE", "Name", m_parentResolver, m_factory, false);
			
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("Caption", "System.String");
			// The property named Caption is shown as InternalCaption, while CaptionExpression is
			// shown as Caption, so the UI labels are the reverse of the internal names.
			prop.DisplayName = "InternalCaption";
			prop.Description = "InternalCaption";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Tab";

			atts = new List<Attribute>();
			
			// The attribute is built from an assembly-qualified type string that names
			// CaptionExpression as its bound property; the flag on the next line names it again.
			atts.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.PropertyBindingAttribute(Property=CaptionExpression), Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop.AddFlag("PropertyBind", "CaptionExpression");
			prop.AddFlag("SpecificationLit_iNameFormat", "title([{0}])");
			prop.AddFlag("Specificable", "");
			prop.Resolvers.SetResolvers("FORMTABPAGE", "Caption", m_parentResolver, m_factory, false);
			
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// Unlike the other properties, CaptionExpression's type is a custom expression type
			// from another assembly rather than a framework type.
			prop = new PropDefinition("CaptionExpression", "Jalnora.Elderen.Common.CustomTypes.TextExpressionType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Caption";
			prop.Description = "Caption";
			prop.ConverterTypeName = "";
			prop.Category = "\\Tab";

			atts = new List<Attribute>();
			
			prop.AddFlag("NoSpecify", "");
			prop.Resolvers.SetResolvers("FORMTABPAGE", "CaptionExpression", m_parentResolver, m_factory, false);
			
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("Tag", "System.String");
			prop.DisplayName = "Tag";
			prop.Description = "Tag";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Tab";

			atts = new List<Attribute>();
			
			prop.AddFlag("NoSpecify", "");
			prop.Resolvers.SetResolvers("FORMTABPAGE", "Tag", m_parentResolver, m_factory, false);
			
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("FromDefault", "System.Boolean");
			prop.DisplayName = "FromDefault";
			prop.Description = "FromDefault";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Tab";
			// FromDefault and FromStyle default to false. visible is the only property here with a
			// true default, and the others set none.
			prop.DefaultValue = false;

			atts = new List<Attribute>();
			
			prop.Resolvers.SetResolvers("FORMTABPAGE", "FromDefault", m_parentResolver, m_factory, false);
			
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("FromStyle", "System.Boolean");
			prop.DisplayName = "FromStyle";
			prop.Description = "FromStyle";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Tab";
			prop.DefaultValue = false;

			atts = new List<Attribute>();
			
			prop.Resolvers.SetResolvers("FORMTABPAGE", "FromStyle", m_parentResolver, m_factory, false);
			
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("Enabled", "System.Boolean");
			prop.DisplayName = "Enabled";
			prop.Description = "Enabled";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Tab\\Behavior";

			atts = new List<Attribute>();
			
			prop.Resolvers.SetResolvers("FORMTABPAGE", "Enabled", m_parentResolver, m_factory, false);
			
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("visible", "System.Boolean");
			prop.DisplayName = "visible";
			prop.Description = "visible";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Tab\\Behavior";
			prop.DefaultValue = true;

			atts = new List<Attribute>();
			
			// visible is the only property given the runtime-properties attribute, and its
			// DisplayName flag capitalises the label that DisplayName leaves lowercase.
			atts.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop.AddFlag("WebLayoutProperty", "Override");
			prop.AddFlag("DisplayName", "Visible");
			prop.Resolvers.SetResolvers("FORMTABPAGE", "visible", m_parentResolver, m_factory, false);
			
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			// BackColor is the one property typed and converted through System.Drawing instead of
			// System.ComponentModel converters.
			prop = new PropDefinition("BackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			prop.DisplayName = "BackColor";
			prop.Description = "BackColor";
			prop.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			prop.Category = "\\Tab\\Appearance";

			atts = new List<Attribute>();
			
			prop.AddFlag("SpecificationLit_iNameFormat", "back({0})");
			prop.AddFlag("NoSpecify", "");
			prop.AddFlag("WebLayoutProperty", "");
			prop.Resolvers.SetResolvers("FORMTABPAGE", "BackColor", m_parentResolver, m_factory, false);
			
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("FontSize", "System.Int32");
			prop.DisplayName = "FontSize";
			prop.Description = "FontSize";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Tab\\Appearance";

			atts = new List<Attribute>();
			
			prop.Resolvers.SetResolvers("FORMTABPAGE", "FontSize", m_parentResolver, m_factory, false);
			
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("FontName", "System.String");
			prop.DisplayName = "FontName";
			prop.Description = "FontName";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Tab\\Appearance";

			atts = new List<Attribute>();
			
			prop.Resolvers.SetResolvers("FORMTABPAGE", "FontName", m_parentResolver, m_factory, false);
			
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("FontBold", "System.Boolean");
			prop.DisplayName = "FontBold";
			prop.Description = "FontBold";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Tab\\Appearance";

			atts = new List<Attribute>();
			
			prop.Resolvers.SetResolvers("FORMTABPAGE", "FontBold", m_parentResolver, m_factory, false);
			
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("FontItalic", "System.Boolean");
			prop.DisplayName = "FontItalic";
			prop.Description = "FontItalic";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Tab\\Appearance";

			atts = new List<Attribute>();
			
			prop.Resolvers.SetResolvers("FORMTABPAGE", "FontItalic", m_parentResolver, m_factory, false);
			
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("FontUnderline", "System.Boolean");
			prop.DisplayName = "FontUnderline";
			prop.Description = "FontUnderline";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Tab\\Appearance";

			atts = new List<Attribute>();
			
			prop.Resolvers.SetResolvers("FORMTABPAGE", "FontUnderline", m_parentResolver, m_factory, false);
			
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("FontStrikethru", "System.Boolean");
			prop.DisplayName = "FontStrikethru";
			prop.Description = "FontStrikethru";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Tab\\Appearance";

			atts = new List<Attribute>();
			
			prop.Resolvers.SetResolvers("FORMTABPAGE", "FontStrikethru", m_parentResolver, m_factory, false);
			
			prop.Attributes = atts.ToArray();
			properties.Add(prop);

		}



		/// <summary>
		/// Created once, when the loader type is initialised, and shared by every loader instance
		/// and every Accept call; its resolver objects are therefore shared as well.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new FORMTABPAGEPropertyResolverFactory();
		/// <summary>
		/// Stays null because no code in this class assigns it, so every SetResolvers call receives
		/// null for the parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
	}
}
