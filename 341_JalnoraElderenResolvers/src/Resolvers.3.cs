/*
 * Supplies property metadata and rule objects for two kinds of form elements, FORMRECT and
 * FORMSFC. Each resolver class answers questions about one property, such as its default, whether
 * it is read-only, visible, applicable or valid, and which other properties it depends on, by
 * comparing values in the property bag or its context. FORMRECTPropertyResolverFactory maps
 * property names to FORMRECT resolver instances and a context resolver. FORMRECTDefinitionLoader
 * builds a PropDefinition for each FORMRECT property and binds each one to the shared factory
 * under the same name string. The FORMSFC resolvers share a base class that lazily creates one
 * resource manager.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using System.Collections.Generic;
	using System.Resources;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;

	/// <summary>
	/// Width rule for FORMRECT: its default depends on FormType, and it is locked while the
	/// context's AutoResize flag is true.
	/// </summary>
	internal sealed class FORMRECTWidthResolver : FORMRECTResourceResolverBase, IDefaultResolver, IReadOnlyResolver
	{
		/// <summary>
		/// Always reports a default, so callers always get a value: 15 when FormType compares equal
		/// to "Text", otherwise 100 (for example FormType "Image" gives 100).
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "FormType", "Text") == 0)
			{
				value = 15;
				return true;
			}
			value = 100;
			return true;
		}

		/// <summary>
		/// Read-only only when the context value AutoResize compares equal to true; a false or
		/// differing value leaves the width editable.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "AutoResize", true) == 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Properties whose change should cause this resolver to be re-evaluated; the one static
		/// array is returned to every caller, so it must not be modified.
		/// </summary>
		private static string[] m_dependencies = new string[]
            {
                "Font",
                "BorderStyle",
                "BorderWidth",
                "AutoResize",
                "AttID",
                "FormType",
            };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Height counterpart of the width resolver, with the same AutoResize lock and dependency list
	/// but defaults of 5 for FormType "Text" and 70 otherwise.
	/// </summary>
	internal sealed class FORMRECTHeightResolver : FORMRECTResourceResolverBase, IDefaultResolver, IReadOnlyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "FormType", "Text") == 0)
			{
				value = 5;
				return true;
			}
			value = 70;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "AutoResize", true) == 0)
			{
				return true;
			}
			return false;
		}

		private static string[] m_dependencies = new string[]
            {
                "Font",
                "BorderStyle",
                "BorderWidth",
                "AutoResize",
                "AttID",
                "FormType",
            };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Registers one resolver per FORMRECT property name; the keys must match the names that
	/// FORMRECTDefinitionLoader passes to SetResolvers, or those properties get no rules from this
	/// factory.
	/// </summary>
	public sealed class FORMRECTPropertyResolverFactory : ResolverFactoryBase
	{
		public FORMRECTPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new FORMRECTHelpKeywordResolver());
			m_BasicResolvers.Add("FormType", new FORMRECTFormTypeResolver());
			m_BasicResolvers.Add("Name", new FORMRECTNameResolver());
			// Name is the only property here that also gets a custom validity resolver, kept in a
			// separate map from the basic resolvers.
			m_CustomValidResolver.Add("Name", new ControlNameValidResolver());
			m_BasicResolvers.Add("Tag", new FORMRECTTagResolver());
			m_BasicResolvers.Add("FromDefault", new FORMRECTFromDefaultResolver());
			m_BasicResolvers.Add("FromStyle", new FORMRECTFromStyleResolver());
			m_BasicResolvers.Add("PROP_RNT_CAPTION", new FORMRECTPROP_RNT_CAPTIONResolver());
			m_BasicResolvers.Add("Enabled", new FORMRECTEnabledResolver());
			m_BasicResolvers.Add("visible", new FORMRECTvisibleResolver());
			m_BasicResolvers.Add("BorderStyle", new FORMRECTBorderStyleResolver());
			m_BasicResolvers.Add("BorderWidth", new FORMRECTBorderWidthResolver());
			m_BasicResolvers.Add("BackColor", new FORMRECTBackColorResolver());
			m_BasicResolvers.Add("ForeColor", new FORMRECTForeColorResolver());
			m_BasicResolvers.Add("ForeColorText", new FORMRECTForeColorTextResolver());
			m_BasicResolvers.Add("Left", new FORMRECTLeftResolver());
			m_BasicResolvers.Add("Top", new FORMRECTTopResolver());
			m_BasicResolvers.Add("Width", new FORMRECTWidthResolver());
			m_BasicResolvers.Add("Height", new FORMRECTHeightResolver());

			// Context resolver used for values read through the ...FromContext comparisons, such
			// as AutoResize in the width and height resolvers.
			m_ContextResolver = new FORMWNDContextResolver();
		}
		/// <summary>
		/// Lists the context keys whose change should trigger re-evaluation; AutoResize is
		/// included, which the width and height read-only rules rely on.
		/// </summary>
		private class FORMWNDContextResolver : ContextResolverBase
		{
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
						};

			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
	/// <summary>
	/// Builds the FORMRECT property list; for each property it sets type, display text, converter,
	/// category, optional default and flags, then binds resolvers and adds it to the collection.
	/// </summary>
	public sealed class FORMRECTDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// One factory instance is shared by all loader instances and every property definition
		/// they produce.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new FORMRECTPropertyResolverFactory();
		/// <summary>
		/// Stays null, so SetResolvers is always given no parent resolver for these properties.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any property is added, so the collection has its context resolver from
			// the start.
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition p = null;
			List<Attribute> atts = null;

			p = new PropDefinition("HelpKeyword", "System.Int32");
			p.DisplayName = "HelpKeyword";
			p.Description = "HelpKeyword";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Rect";
			atts = new List<Attribute>();
			// The second argument is the factory key; it must equal a name registered in
			// FORMRECTPropertyResolverFactory.
			p.Resolvers.SetResolvers("FORMRECT", "HelpKeyword", m_parentResolver, m_factory, false);
			p.Attributes = atts.ToArray();
			properties.Add(p);
			p = new PropDefinition("FormType", "System.String");
			p.DisplayName = "FormType";
			p.Description = "FormType";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "false";
			p.Category = "\\Rect";
			atts = new List<Attribute>();
			p.Resolvers.SetResolvers("FORMRECT", "FormType", m_parentResolver, m_factory, false);
			p.Attributes = atts.ToArray();
			properties.Add(p);
			p = new PropDefinition("Name", "System.String");
			p.DisplayName = "Name";
			p.Description = "Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Rect";
			atts = new List<Attribute>();
			// Name carries the same OnlyDefault "IfReadonly" flag as Width and Height; the "{0}"
			// in the format string is a placeholder filled in elsewhere.
			p.AddFlag("SpecificationLit_iNameFormat", "ctlname({0})");
			p.AddFlag("SpecificationFormat", "normalizeControlName");
			p.AddFlag("NoSpecify", "");
			p.AddFlag("OnlyDefault", "IfReadonly");
			p.Resolvers.SetResolvers("FORMRECT", "Name", m_parentResolver, m_factory, false);
			p.Attributes = atts.ToArray();
			properties.Add(p);
			p = new PropDefinition("Tag", "System.String");
			p.DisplayName = "Tag";
			p.Description = "Tag";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Rect";
			atts = new List<Attribute>();
			p.AddFlag("NoSpecify", "");
			p.Resolvers.SetResolvers("FORMRECT", "Tag", m_parentResolver, m_factory, false);
			p.Attributes = atts.ToArray();
			properties.Add(p);
			p = new PropDefinition("FromDefault", "System.Boolean");
			p.DisplayName = "FromDefault";
			p.Description = "FromDefault";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Rect";
			// A static default on the definition; FromDefault and FromStyle both default to false.
			p.DefaultValue = false;
			atts = new List<Attribute>();
			p.Resolvers.SetResolvers("FORMRECT", "FromDefault", m_parentResolver, m_factory, false);
			p.Attributes = atts.ToArray();
			properties.Add(p);
			p = new PropDefinition("FromStyle", "System.Boolean");
			p.DisplayName = "FromStyle";
			p.Description = "FromStyle";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Rect";
			p.DefaultValue = false;
			atts = new List<Attribute>();
			p.Resolvers.SetResolvers("FORMRECT", "FromStyle", m_parentResolver, m_factory, false);
			p.Attributes = atts.ToArray();
			properties.Add(p);
			p = new PropDefinition("PROP_RNT_CAPTION", "System.String");
			p.DisplayName = "Caption";
			p.Description = "Caption";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Rect";
			atts = new List<Attribute>();
			p.Resolvers.SetResolvers("FORMRECT", "PROP_RNT_CAPTION", m_parentResolver, m_factory, false);
			p.Attributes = atts.ToArray();
			properties.Add(p);
			p = new PropDefinition("Enabled", "System.Boolean");
			p.DisplayName = "Enabled";
			p.Description = "Enabled";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Rect\\Behavior";
			atts = new List<Attribute>();
			p.Resolvers.SetResolvers("FORMRECT", "Enabled", m_parentResolver, m_factory, false);
			p.Attributes = atts.ToArray();
			properties.Add(p);
			p = new PropDefinition("visible", "System.Boolean");
			p.DisplayName = "visible";
			p.Description = "visible";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Rect\\Behavior";
			p.DefaultValue = true;
			atts = new List<Attribute>();
			// visible is the only property here given an attribute; every other definition gets an
			// empty attribute array.
			atts.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			p.AddFlag("WebLayoutProperty", "Override");
			p.AddFlag("DisplayName", "Visible");
			p.Resolvers.SetResolvers("FORMRECT", "visible", m_parentResolver, m_factory, false);
			p.Attributes = atts.ToArray();
			properties.Add(p);
			p = new PropDefinition("BorderStyle", "System.Int32");
			p.DisplayName = "BorderStyle";
			p.Description = "BorderStyle";
			// BorderStyle uses the library's StandardValuesConverter instead of a
			// System.ComponentModel converter, with a static default of 2.
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\Rect\\Appearance";
			p.DefaultValue = 2;
			atts = new List<Attribute>();
			p.AddFlag("NoSpecify", "");
			p.Resolvers.SetResolvers("FORMRECT", "BorderStyle", m_parentResolver, m_factory, false);
			p.Attributes = atts.ToArray();
			properties.Add(p);
			p = new PropDefinition("BorderWidth", "System.Int32");
			p.DisplayName = "BorderWidth";
			p.Description = "BorderWidth";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Rect\\Appearance";
			p.DefaultValue = 1;
			atts = new List<Attribute>();
			p.AddFlag("SpecificationLit_iNameFormat", "border({0})");
			// BorderWidth, BackColor and ForeColor share the Specificable "IfNotText" and
			// NoSpecify flags and each has its own specification format string.
			p.AddFlag("Specificable", "IfNotText");
			p.AddFlag("NoSpecify", "");
			p.Resolvers.SetResolvers("FORMRECT", "BorderWidth", m_parentResolver, m_factory, false);
			p.Attributes = atts.ToArray();
			properties.Add(p);
			p = new PropDefinition("BackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			p.DisplayName = "BackColor";
			p.Description = "BackColor";
			p.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			p.Category = "\\Rect\\Appearance";
			atts = new List<Attribute>();
			p.AddFlag("SpecificationLit_iNameFormat", "back({0})");
			p.AddFlag("Specificable", "IfNotText");
			p.AddFlag("NoSpecify", "");
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("FORMRECT", "BackColor", m_parentResolver, m_factory, false);
			p.Attributes = atts.ToArray();
			properties.Add(p);
			p = new PropDefinition("ForeColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			p.DisplayName = "ForeColor";
			p.Description = "ForeColor";
			p.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			p.Category = "\\Rect\\Appearance";
			atts = new List<Attribute>();
			p.AddFlag("SpecificationLit_iNameFormat", "fore({0})");
			p.AddFlag("Specificable", "IfNotText");
			p.AddFlag("NoSpecify", "");
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("FORMRECT", "ForeColor", m_parentResolver, m_factory, false);
			p.Attributes = atts.ToArray();
			properties.Add(p);
			// ForeColorText uses a custom color type, shows the same display name as ForeColor,
			// and has an empty converter type name.
			p = new PropDefinition("ForeColorText", "Jalnora.Genexus.Common.CustomTypes.TextColor, Jalnora.Genexus.Common");
			p.DisplayName = "ForeColor";
			p.Description = "ForeColor";
			p.ConverterTypeName = "";
			p.Category = "\\Rect\\Appearance";
			p.DefaultValue = "Lime";
			atts = new List<Attribute>();
			p.AddFlag("SpecificationLit_iNameFormat", "fore({0})");
			p.Resolvers.SetResolvers("FORMRECT", "ForeColorText", m_parentResolver, m_factory, false);
			p.Attributes = atts.ToArray();
			properties.Add(p);
			p = new PropDefinition("Left", "System.Int32");
			p.DisplayName = "Left";
			p.Description = "Left";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Rect\\Layout\\Position";
			p.DefaultValue = 10;
			atts = new List<Attribute>();
			p.AddFlag("NoSpecify", "");
			p.Resolvers.SetResolvers("FORMRECT", "Left", m_parentResolver, m_factory, false);
			p.Attributes = atts.ToArray();
			properties.Add(p);
			p = new PropDefinition("Top", "System.Int32");
			p.DisplayName = "Top";
			p.Description = "Top";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Rect\\Layout\\Position";
			p.DefaultValue = 10;
			atts = new List<Attribute>();
			p.AddFlag("NoSpecify", "");
			p.Resolvers.SetResolvers("FORMRECT", "Top", m_parentResolver, m_factory, false);
			p.Attributes = atts.ToArray();
			properties.Add(p);
			p = new PropDefinition("Width", "System.Int32");
			p.DisplayName = "Width";
			p.Description = "Width";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Rect\\Layout\\Position";
			// This static default of 30 differs from the 15 or 100 that FORMRECTWidthResolver
			// returns; the same holds for Height's 17 versus 5 or 70.
			p.DefaultValue = 30;
			atts = new List<Attribute>();
			p.AddFlag("NoSpecify", "");
			// Width and Height are the properties whose resolvers implement IReadOnlyResolver, and
			// they carry the OnlyDefault "IfReadonly" flag.
			p.AddFlag("OnlyDefault", "IfReadonly");
			p.Resolvers.SetResolvers("FORMRECT", "Width", m_parentResolver, m_factory, false);
			p.Attributes = atts.ToArray();
			properties.Add(p);
			p = new PropDefinition("Height", "System.Int32");
			p.DisplayName = "Height";
			p.Description = "Height";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Rect\\Layout\\Position";
			p.DefaultValue = 17;
			atts = new List<Attribute>();
			p.AddFlag("NoSpecify", "");
			p.AddFlag("OnlyDefault", "IfReadonly");
			p.Resolvers.SetResolvers("FORMRECT", "Height", m_parentResolver, m_factory, false);
			p.Attributes = atts.ToArray();
			properties.Add(p);
		}
	}
	/// <summary>
	/// Common base for the FORMSFC resolvers; supplies a resource manager for localized text.
	/// </summary>
	internal class FORMSFCResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one instance is shared by every subclass once any of them has created it.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager = null;
		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// Built on first use from the assembly of the calling resolver's runtime type;
				// later calls return this same instance whatever their type.
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Genexus.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	/// <summary>
	/// HelpKeyword for FORMSFC is always hidden and always defaults to 71.
	/// </summary>
	internal sealed class FORMSFCHelpKeywordResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 71;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// FormType is always hidden and has no dependencies; null is returned in place of an empty
	/// list.
	/// </summary>
	internal sealed class FORMSFCFormTypeResolver : FORMSFCResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class FORMSFCKBObjectKeyResolver : FORMSFCResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Name rules for FORMSFC: read-only or applicable depending on dimension, base type and user
	/// mode.
	/// </summary>
	internal sealed class FORMSFCNameResolver : FORMSFCResourceResolverBase, IReadOnlyResolver, IApplyResolver
	{
		/// <summary>
		/// Read-only only when AttNumDim compares equal to "0" and BaseAttType differs from each of
		/// 254, 252 and 251; for example AttNumDim "0" with BaseAttType 251 stays editable.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttNumDim", "0") == 0 && TypedCompare(propertyBag, "BaseAttType", 254) != 0 && TypedCompare(propertyBag, "BaseAttType", 252) != 0 && TypedCompare(propertyBag, "BaseAttType", 251) != 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Applicable only when the context's UserMode compares equal to 1.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Lists only the bag values read by IsReadOnly; UserMode, read by IsApplicable, comes from
		/// the context.
		/// </summary>
		private static string[] m_dependencies = new string[]
            {
                "AttNumDim",
                "BaseAttType",
            };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Applicable only when the context's UserMode is 0, which is the opposite condition to
	/// FORMSFCAttIDResolver.
	/// </summary>
	internal sealed class FORMSFCTagResolver : FORMSFCResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Always hidden with a fixed default of false.
	/// </summary>
	internal sealed class FORMSFCisVariableResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class FORMSFCisAttributeResolver : FORMSFCResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Always hidden and always read-only, with a fixed default of false.
	/// </summary>
	internal sealed class FORMSFCidIsSDControlResolver : FORMSFCResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Applicable whenever the context's UserMode differs from 0, so Tag and AttID are never
	/// applicable at the same time.
	/// </summary>
	internal sealed class FORMSFCAttIDResolver : FORMSFCResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) != 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Always read-only and hidden; its dependencies still lead to re-evaluation when AttID,
	/// ColAttId or FieldSpecifier change.
	/// </summary>
	internal sealed class FORMSFCPROP_SDT_ITEM_OBJECTResolver : FORMSFCResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		/// <summary>
		/// Field names this resolver declares as dependencies, although neither of its rules reads
		/// them.
		/// </summary>
		private static string[] m_dependencies = new string[]
            {
                "AttID",
                "ColAttId",
                "FieldSpecifier",
            };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Governs AttNumDim, a choice among three dimension values, with read-only, validity,
	/// applicability and value-list rules driven by context flags.
	/// </summary>
	internal sealed class FORMSFCAttNumDimResolver : FORMSFCResourceResolverBase, IReadOnlyResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Allowed values as strings paired with display names; GetValues, GetValueFromName and
		/// GetNameFromValue all read this one table.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
            {
                new ValuesItem("0", "Scalar"),
                new ValuesItem("1", "Vector"),
                new ValuesItem("2", "Matrix"),
            };

		/// <summary>
		/// The checks run in order and the first match makes the property read-only; it stays
		/// editable only when none of the four match.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "AttCollection", true) == 0)
			{
				return true;
			}
			// These two checks use CompareFromContext with the string "-1", unlike the typed
			// comparisons around them.
			if (CompareFromContext(propertyBag, "VarDimsProtected", "-1") == 0)
			{
				return true;
			}
			if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
			{
				return true;
			}
			// This one reads the property bag itself, not the context.
			if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
			{
				return true;
			}
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		/// <summary>
		/// Rejects "1" and "2" when the context's AttCollection is true; "0" and any value outside
		/// the table are always accepted.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "1") == 0 && TypedCompareFromContext(propertyBag, "AttCollection", true) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, value, "2") == 0 && TypedCompareFromContext(propertyBag, "AttCollection", true) == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Applicable only when all four context checks differ: OBJ_TYPE is not id_OTYPE_ATT,
		/// OBJ_DATATYPE is neither DT_BLOB nor DT_OBJECT, and IsEnumerated is not true.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") != 0 && TypedCompareFromContext(propertyBag, "OBJ_DATATYPE", "DT_BLOB") != 0 && TypedCompareFromContext(propertyBag, "OBJ_DATATYPE", "DT_OBJECT") != 0 && TypedCompareFromContext(propertyBag, "IsEnumerated", true) != 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Filters the table through IsValid, so the list follows the context: with AttCollection
		/// true only "0" (Scalar) remains, otherwise all three are offered.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
		}

		/// <summary>
		/// Looks up by display name, for example "Vector" gives "1", using the base-class helper
		/// over the same table.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Returns false: a single value is chosen, and values are not combined.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		/// <summary>
		/// These bag properties trigger re-evaluation; the context values read above are covered by
		/// the context resolver's own list.
		/// </summary>
		private static string[] m_dependencies = new string[]
            {
                "Type",
                "IDEnumDefinedValues",
                "IsStandardVariable",
            };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// RowIndex for FORMSFC: shown and required only when AttNumDim is not "0", applicable only in
	/// UserMode 1.
	/// </summary>
	internal sealed class FORMSFCRowIndexResolver : FORMSFCResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Always reports "1" as the default, stored as a string.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "1";
			return true;
		}

		/// <summary>
		/// Hidden when AttNumDim compares equal to "0"; shown for any other dimension, such as "1"
		/// or "2".
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttNumDim", "0") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns false when the value compares equal to null while AttNumDim is not "0"; for
		/// example a null index with AttNumDim "1" is rejected, but null with AttNumDim "0" is
		/// accepted.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "AttNumDim", "0") != 0)
			{
				return false;
			}
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "AttNumDim", "0") != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Applicable only when the context's UserMode compares equal to 1, the same condition as
		/// FORMSFCNameResolver.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// AttNumDim is the only dependency, because both the visibility and validity rules read
		/// it.
		/// </summary>
		private static string[] m_dependencies = new string[]
            {
                "AttNumDim",
            };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
