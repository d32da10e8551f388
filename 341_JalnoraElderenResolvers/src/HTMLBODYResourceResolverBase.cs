/*
 * Defines the properties of an HTMLBODY element for a property framework. A loader builds one
 * PropDefinition for each property, and a factory supplies the resolver objects that decide each
 * property's default, visibility, read-only state and applicability. Accept first installs the
 * factory's context resolver on the collection, then adds each definition, handing SetResolvers
 * the same static factory and a null parent resolver under the HTMLBODY name and the property's
 * own name. Those property names are the keys the factory's constructor registers, so the two
 * lists must be kept in step. Most applicability rules read the UserMode context value, and two
 * also read the IsAbstractLayoutControl property.
 */
using System;
using System.Drawing;
using System.IO;

using System.Resources;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Common base for every resolver in this file. Its only addition is lazy access to one
	/// resource set, Jalnora.Elderen.Resolvers.Resources, loaded from the assembly of the runtime
	/// type.
	/// </summary>
	internal class HTMLBODYResourceResolverBase: ResolverBase, IResourceManagerResolver 
	{
		/// <summary>
		/// Because this field is static and declared in the base class, one cache is shared by all
		/// derived resolvers. It stays null until the first GetResourceManager call.
		/// </summary>
		static ResourceManager m_ResourceManager = null;

		/// <summary>
		/// Creates the ResourceManager on the first call and returns that same instance afterwards.
		/// GetType() yields the derived resolver type, so the assembly searched is the one that
		/// declares that subclass; every subclass shown lives in this file.
		/// </summary>
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}

			return m_ResourceManager;
		}
	}
	/// <summary>
	/// Resolver for HelpKeyword: it supplies a fixed default and keeps the property hidden. It
	/// reads nothing from the bag.
	/// </summary>
	internal sealed class HTMLBODYHelpKeywordResolver : HTMLBODYResourceResolverBase, IDefaultResolver, IVisibleResolver 
    {

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{

            // The loader sets no DefaultValue for HelpKeyword and the factory registers no custom
            // default for it, so this constant is the only default given for it here.
            value = 63;
            // Always true, so a default is reported whatever the bag holds.
            return true;

		}

        /// <summary>
        /// Hidden for every bag, whatever it contains.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag) {

            return false;
        }
        /// <summary>
        /// Returns null, as most resolvers here do, because none of the answers above read another
        /// property.
        /// </summary>
        public string[] GetDependencies() {
            return null;
        }
    }


    /// <summary>
    /// Resolver for IsAbstractLayoutControl, the flag that the bgColor and backgroundGX resolvers
    /// read. It fixes the default at false and makes the property read-only and hidden.
    /// </summary>
    internal sealed class HTMLBODYIsAbstractLayoutControlResolver : HTMLBODYResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver 
    {

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{

            // Matches the DefaultValue = false that the loader puts on the definition, so both
            // sources give the same default.
            value = false;
            return true;

		}

        /// <summary>
        /// Read-only for every bag, independent of context.
        /// </summary>
        public bool IsReadOnly(IPropertyBag propertyBag) {

            return true;
        }



        /// <summary>
        /// Hidden for every bag, independent of context.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag) {

            return false;
        }
        public string[] GetDependencies() {
            return null;
        }
    }


    /// <summary>
    /// Only hides BaseClass. Its default comes from the ControlBaseClassDefaultResolver that the
    /// factory registers under the same key.
    /// </summary>
    internal sealed class HTMLBODYBaseClassResolver : HTMLBODYResourceResolverBase, IVisibleResolver {

        public bool IsVisible(IPropertyBag propertyBag) {

            return false;
        }
        public string[] GetDependencies() {
            return null;
        }
    }


    /// <summary>
    /// Implements no resolver interface beyond the base's, so its registration gives classref an
    /// entry in the basic-resolver table without any rule. Its default comes from
    /// ControlClassDefaultResolver.
    /// </summary>
    internal sealed class HTMLBODYclassrefResolver : HTMLBODYResourceResolverBase {

        public string[] GetDependencies() {
            return null;
        }
    }


    /// <summary>
    /// Decides when bgColor applies, using both the context's UserMode and the
    /// IsAbstractLayoutControl property of the same bag.
    /// </summary>
    internal sealed class HTMLBODYbgColorResolver : HTMLBODYResourceResolverBase, IApplyResolver {

		/// <summary>
		/// Lists IsAbstractLayoutControl because IsApplicable reads it. The array is static, so
		/// every call returns the same instance.
		/// </summary>
		static private string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };
        /// <summary>
        /// Applies when either comparison returns 0, which this code treats as a match. Example:
        /// with UserMode matching 0 it applies whatever the flag holds. With UserMode 1 it applies
        /// only while IsAbstractLayoutControl matches false, so setting that flag to true makes
        /// bgColor inapplicable.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag) {

			// UserMode is read from the context rather than from the bag's own properties, which
			// is why the context resolver lists it. Because || short-circuits, the flag is
			// compared only when UserMode does not match 0.
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 
				|| TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
			{
				return true;
			}

			return false;    
        }

        public string[] GetDependencies() {
            return m_dependencies;
        }
    }


    /// <summary>
    /// Applies only when the context's UserMode matches 1. The value compared here is 1, while
    /// bgColor and backgroundGX compare against 0.
    /// </summary>
    internal sealed class HTMLBODYtextResolver : HTMLBODYResourceResolverBase, IApplyResolver {

        public bool IsApplicable(IPropertyBag propertyBag) {

			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}

			return false;    
        }

        public string[] GetDependencies() {
            return null;
        }
    }


    /// <summary>
    /// Same rule and dependency as bgColor: applies when UserMode matches 0 or
    /// IsAbstractLayoutControl matches false.
    /// </summary>
    internal sealed class HTMLBODYbackgroundGXResolver : HTMLBODYResourceResolverBase , IApplyResolver {

		/// <summary>
		/// A separate static array with the same content as bgColor's. It must keep naming the
		/// property that IsApplicable below reads.
		/// </summary>
		static private string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };
		
		public bool IsApplicable(IPropertyBag propertyBag) {
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0
				|| TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
			{
				return true;
			}

			return false;    
		}

        public string[] GetDependencies() {
            return m_dependencies;
        }
    }


    /// <summary>
    /// Applies only when UserMode matches 1. Unlike backgroundGX, it ignores
    /// IsAbstractLayoutControl and therefore declares no dependencies.
    /// </summary>
    internal sealed class HTMLBODYbgPropertiesResolver : HTMLBODYResourceResolverBase, IApplyResolver {

        public bool IsApplicable(IPropertyBag propertyBag) {

			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}

			return false;    
		}

        public string[] GetDependencies() {
            return null;
        }
    }


    /// <summary>
    /// Same UserMode-1 rule. The tooltip's default comes from the TooltipDefaultResolver registered
    /// under title.
    /// </summary>
    internal sealed class HTMLBODYtitleResolver : HTMLBODYResourceResolverBase, IApplyResolver {

        public bool IsApplicable(IPropertyBag propertyBag) {

			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}

			return false;    
		}
        public string[] GetDependencies() {
            return null;
        }
    }


    /// <summary>
    /// Same UserMode-1 rule as text, with no default of its own in this file.
    /// </summary>
    internal sealed class HTMLBODYnoWrapResolver : HTMLBODYResourceResolverBase, IApplyResolver{

        public bool IsApplicable(IPropertyBag propertyBag) {

			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}

			return false;    
		}

        public string[] GetDependencies() {
            return null;
        }
    }


	/// <summary>
	/// Keeps Caption hidden. The property shown to users is CaptionExpression, whose display name
	/// is Caption.
	/// </summary>
	internal sealed class HTMLBODYCaptionResolver : HTMLBODYResourceResolverBase, IVisibleResolver 
    {

		/// <summary>
		/// Declares Caption as depending on Event and CaptionExpression, even though IsVisible
		/// reads neither. The loader also binds Caption to CaptionExpression through an attribute
		/// and a PropertyBind flag.
		/// </summary>
		static private string[] m_dependencies = new string[] { "Event", "CaptionExpression" };

        public bool IsVisible(IPropertyBag propertyBag) {

            return false;
        }

        public string[] GetDependencies() {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Has no rules of its own. CaptionExpression's behaviour comes from the
    /// CaptionExpressionDefaultResolver and the after-set handler that the factory registers under
    /// the same key.
    /// </summary>
    internal sealed class HTMLBODYCaptionExpressionResolver : HTMLBODYResourceResolverBase {

        public string[] GetDependencies() {

            return null;
        }
    }


    /// <summary>
    /// aLink, link and vLink share the UserMode-1 rule and have no defaults in this file.
    /// </summary>
    internal sealed class HTMLBODYaLinkResolver : HTMLBODYResourceResolverBase, IApplyResolver{

        public bool IsApplicable(IPropertyBag propertyBag) {

			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}

			return false;    
		}

        public string[] GetDependencies() {
            return null;
        }
    }


    /// <summary>
    /// Same UserMode-1 rule as aLink.
    /// </summary>
    internal sealed class HTMLBODYlinkResolver : HTMLBODYResourceResolverBase, IApplyResolver {

        public bool IsApplicable(IPropertyBag propertyBag) {

			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}

			return false;    
		}

        public string[] GetDependencies() {
            return null;
        }
    }


    /// <summary>
    /// Same UserMode-1 rule as aLink.
    /// </summary>
    internal sealed class HTMLBODYvLinkResolver : HTMLBODYResourceResolverBase, IApplyResolver{

        public bool IsApplicable(IPropertyBag propertyBag) {

			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}

			return false;    
		}

        public string[] GetDependencies() {
            return null;
        }
    }


    /// <summary>
    /// The four margin resolvers are identical: each has the default string "0" and applies only
    /// when UserMode matches 1.
    /// </summary>
    internal sealed class HTMLBODYtopMarginResolver : HTMLBODYResourceResolverBase, IDefaultResolver, IApplyResolver {

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {

            // A string rather than a number because the property's type is System.String. It
            // matches the DefaultValue that the loader sets.
            value = "0";
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag) {

			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}

			return false;    
		}

        public string[] GetDependencies() {
            return null;
        }
    }


    /// <summary>
    /// Identical to the top-margin resolver.
    /// </summary>
    internal sealed class HTMLBODYbottomMarginResolver : HTMLBODYResourceResolverBase, IDefaultResolver, IApplyResolver {

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {

            value = "0";
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag) {

			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}

			return false;    
		}

        public string[] GetDependencies() {
            return null;
        }
    }


    /// <summary>
    /// Identical to the top-margin resolver.
    /// </summary>
    internal sealed class HTMLBODYleftMarginResolver : HTMLBODYResourceResolverBase, IDefaultResolver, IApplyResolver {

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {

            value = "0";
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag) {

			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}

			return false;    
		}

        public string[] GetDependencies() {
            return null;
        }
    }


    /// <summary>
    /// Identical to the top-margin resolver.
    /// </summary>
    internal sealed class HTMLBODYrightMarginResolver : HTMLBODYResourceResolverBase, IDefaultResolver, IApplyResolver 
    {

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {

            value = "0";
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag) {

			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}

			return false;    
		}

        public string[] GetDependencies() {
            return null;
        }
    }


	//***********************************************************************************
	//Property Resolver
	//***********************************************************************************
	public sealed class HTMLBODYPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Fills the base tables, which are keyed by property name. m_BasicResolvers receives one
		/// resolver for each of the nineteen properties the loader defines, m_CustomDefaultResolver
		/// adds computed defaults for five of them, and m_AfterSetHandlersResolver adds a handler
		/// for CaptionExpression. Each key is spelled exactly as the name the loader passes to
		/// SetResolvers.
		/// </summary>
		public HTMLBODYPropertyResolverFactory()
		{
			#region NonConfigurables
            // HelpKeyword receives only the resolver that hides it and fixes its default.
            m_BasicResolvers.Add("HelpKeyword", new HTMLBODYHelpKeywordResolver ());
            #endregion

            #region Linked
            // The property that bgColor and backgroundGX list as their dependency.
            m_BasicResolvers.Add ("IsAbstractLayoutControl", new HTMLBODYIsAbstractLayoutControlResolver ());
            #endregion

            #region Configurables
            // custom default
            m_CustomDefaultResolver.Add ("BaseClass",new ControlBaseClassDefaultResolver());
            // For BaseClass and classref, the default comes from the shared control resolvers
            // added just above. The HTMLBODY resolver only hides BaseClass and adds no rule for
            // classref.
            m_BasicResolvers.Add("BaseClass", new HTMLBODYBaseClassResolver ());

            // custom default
            m_CustomDefaultResolver.Add("classref",new ControlClassDefaultResolver());
            m_BasicResolvers.Add("classref", new HTMLBODYclassrefResolver ());
            m_BasicResolvers.Add("bgColor", new HTMLBODYbgColorResolver ());
            m_BasicResolvers.Add("text", new HTMLBODYtextResolver ());

            // background
            m_BasicResolvers.Add("backgroundGX", new HTMLBODYbackgroundGXResolver ());
            m_BasicResolvers.Add("bgProperties", new HTMLBODYbgPropertiesResolver ());

            // Tooltip.
            m_CustomDefaultResolver.Add("title",new TooltipDefaultResolver());
            m_BasicResolvers.Add("title", new HTMLBODYtitleResolver ());
            m_BasicResolvers.Add("noWrap", new HTMLBODYnoWrapResolver ());

            // Caption
            m_CustomDefaultResolver.Add("Caption",new BtnCaptionDefaultResolver());
            m_BasicResolvers.Add("Caption", new HTMLBODYCaptionResolver ());

            // CaptionExpression is the only property given an after-set handler, and it also has a
            // custom default.
            m_AfterSetHandlersResolver.Add("CaptionExpression",new CaptionExpressionAfterSetValueHandler());
            m_CustomDefaultResolver.Add("CaptionExpression",new CaptionExpressionDefaultResolver());
            m_BasicResolvers.Add("CaptionExpression", new HTMLBODYCaptionExpressionResolver ());

            m_BasicResolvers.Add("aLink", new HTMLBODYaLinkResolver ());
            m_BasicResolvers.Add("link", new HTMLBODYlinkResolver ());
            m_BasicResolvers.Add("vLink", new HTMLBODYvLinkResolver ());
            m_BasicResolvers.Add("topMargin", new HTMLBODYtopMarginResolver ());
            m_BasicResolvers.Add("bottomMargin", new HTMLBODYbottomMarginResolver ());
            m_BasicResolvers.Add("leftMargin", new HTMLBODYleftMarginResolver ());
            m_BasicResolvers.Add("rightMargin", new HTMLBODYrightMarginResolver ());
            #endregion

            // The one context resolver for this factory. The loader's Accept hands it to the
            // property collection.
            m_ContextResolver = new TXT_CONTROLContextResolver();
        }

		/// <summary>
		/// Only declares which context values the resolvers may depend on. Of these, UserMode is
		/// the only one the resolvers above read, through TypedCompareFromContext.
		/// </summary>
		private class TXT_CONTROLContextResolver : ContextResolverBase
		{
			private string[] m_Dependencies = new string[] 
				{
					"UserMode",
					"OBJ_TYPE",
					"HAS_DOMAIN",
					"OBJ_DATATYPE",
					"VarDimsProtected",
					"AttEditReadonly",
					"ColReadOnly",
					"FormType",
					"idATTISFORMULA"
				};

			/// <summary>
			/// Returns the same array on every call.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}

	//***********************************************************************************
	//Loader
	//***********************************************************************************
	public sealed class HTMLBODYDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the loader type is initialized and shared by every Accept call. All
		/// collections therefore see the same resolver instances and the same static resource
		/// cache.
		/// </summary>
		static private IResolverFactory_v2 m_factory = new HTMLBODYPropertyResolverFactory();
		/// <summary>
		/// Never assigned, so every SetResolvers call below receives a null parent resolver.
		/// </summary>
		static private IParentResolver m_parentResolver = null;
		#region IDefinitionLoader Members

		/// <summary>
		/// Builds the definitions in a fixed pattern. Each is created with a name and a type name,
		/// then given display text, converter and category, then an optional default and flags.
		/// Resolvers are attached, the attribute list is copied into Attributes, and the definition
		/// is added.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
            // Set before any definition is added. The IsApplicable methods above read UserMode
            // through this context.
            properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition propDefinition = null;
			// Reused for each property: every block assigns a fresh list, so attributes never
			// carry over from the previous property.
			System.Collections.Generic.List<System.Attribute> attributes = null;

			propDefinition = new PropDefinition("HelpKeyword", "System.Int32");
			propDefinition.DisplayName = "HelpKeyword";
			propDefinition.Description = "HelpKeyword";
			// Property and converter types are given as assembly-qualified strings rather than
			// Type objects.
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Categories are backslash-separated paths. In C# source each pair of backslashes is
			// one backslash, so the category here is \General.
			propDefinition.Category = "\\General";
			attributes = new System.Collections.Generic.List<System.Attribute>();
			// The first argument is the element name shared by all properties here. The second is
			// the key the factory registered for this property.
			propDefinition.Resolvers.SetResolvers("HTMLBODY", "HelpKeyword", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("IsAbstractLayoutControl", "System.Boolean");
			propDefinition.DisplayName = "IsAbstractLayoutControl";
			propDefinition.Description = "IsAbstractLayoutControl";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\General";
			// The same default that the IsAbstractLayoutControl resolver supplies.
			propDefinition.DefaultValue = false;
			attributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("Specificable", "");
			propDefinition.Resolvers.SetResolvers("HTMLBODY", "IsAbstractLayoutControl", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);

			// Custom types like this one get an empty ConverterTypeName, unlike the built-in
			// types.
			propDefinition = new PropDefinition("BaseClass", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "BaseClass";
			propDefinition.Description = "BaseClass";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\General";
			attributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.Resolvers.SetResolvers("HTMLBODY", "BaseClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("classref", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// The display name differs from the property name: classref is shown as Class, and its
			// SpecificationName flag is also Class.
			propDefinition.DisplayName = "Class";
			propDefinition.Description = "Class";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\General";
			attributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("NoSpecifyValue", "(none)");
			propDefinition.AddFlag("SpecificationName", "Class");
			propDefinition.AddFlag("WebLayoutProperty", "");
			propDefinition.Resolvers.SetResolvers("HTMLBODY", "classref", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("bgColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			// bgColor is shown as Backcolor. Its resolver makes it depend on UserMode and
			// IsAbstractLayoutControl.
			propDefinition.DisplayName = "Backcolor";
			propDefinition.Description = "Background color behind the element";
			propDefinition.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			propDefinition.Category = "\\General";
			attributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("WebLayoutProperty", "");
			propDefinition.Resolvers.SetResolvers("HTMLBODY", "bgColor", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("text", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			propDefinition.DisplayName = "TextColor";
			propDefinition.Description = "Current text (foreground) color for the document body";
			propDefinition.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			propDefinition.Category = "\\General";
			attributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.Resolvers.SetResolvers("HTMLBODY", "text", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("backgroundGX", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Background";
			propDefinition.Description = "The picture is tiled behind the text and graphics";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\General";
			attributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("WebLayoutProperty", "");
			propDefinition.Resolvers.SetResolvers("HTMLBODY", "backgroundGX", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("bgProperties", "System.String");
			propDefinition.DisplayName = "BackgroundProperties";
			propDefinition.Description = "Properties for the background picture";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\General";
			attributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.Resolvers.SetResolvers("HTMLBODY", "bgProperties", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);

			// title is shown as Tooltiptext. A DisplayName flag and a RuntimeName flag below give
			// two further spellings.
			propDefinition = new PropDefinition("title", "System.String");
			propDefinition.DisplayName = "Tooltiptext";
			propDefinition.Description = "Advisory information (a ToolTip) for the object";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\General";
			attributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("DisplayName", "Tooltip Text");
			propDefinition.AddFlag("RuntimeName", "TooltipText");
			propDefinition.AddFlag("Indexable", "true");
			propDefinition.AddFlag("WebLayoutProperty", "");
			propDefinition.AddFlag("TranslatableString", "");
			propDefinition.Resolvers.SetResolvers("HTMLBODY", "title", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("noWrap", "System.Boolean");
			propDefinition.DisplayName = "WordWrap";
			propDefinition.Description = "Enables or disables automatic wordwrapping for the element";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\General";
			attributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.Resolvers.SetResolvers("HTMLBODY", "noWrap", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);

			// Caption is shown as InternalCaption, while CaptionExpression below is shown as
			// Caption.
			propDefinition = new PropDefinition("Caption", "System.String");
			propDefinition.DisplayName = "InternalCaption";
			propDefinition.Description = "InternalCaption";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\General";
			attributes = new System.Collections.Generic.List<System.Attribute>();
			// Caption has the only non-empty attribute list: a PropertyBindingAttribute naming
			// CaptionExpression, built from a string by CustomAttributeFactory. It matches the
			// PropertyBind flag on the next line.
			attributes.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Common.Properties.PropertyBindingAttribute(Property=CaptionExpression), Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDefinition.AddFlag("PropertyBind", "CaptionExpression");
			propDefinition.AddFlag("Specificable", "");
			propDefinition.AddFlag("TranslatableString", "");
			propDefinition.Resolvers.SetResolvers("HTMLBODY", "Caption", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("CaptionExpression", "Jalnora.Elderen.Common.CustomTypes.TextExpressionType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Caption";
			propDefinition.Description = "Caption";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\General";
			attributes = new System.Collections.Generic.List<System.Attribute>();
			// CaptionExpression is flagged NoSpecify, whereas Caption is flagged Specificable.
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.Resolvers.SetResolvers("HTMLBODY", "CaptionExpression", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("aLink", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			propDefinition.DisplayName = "ActiveLinkColor";
			propDefinition.Description = "Color for the active link";
			propDefinition.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			// aLink, link and vLink share a nested category under General.
			propDefinition.Category = "\\General\\Links Color";
			attributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.Resolvers.SetResolvers("HTMLBODY", "aLink", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("link", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			propDefinition.DisplayName = "NotVisitedLinkColor";
			propDefinition.Description = "Color of links that have not yet been visited";
			propDefinition.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			propDefinition.Category = "\\General\\Links Color";
			attributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.Resolvers.SetResolvers("HTMLBODY", "link", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("vLink", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			propDefinition.DisplayName = "VisitedLinkColor";
			propDefinition.Description = "Color of links that have been visited";
			propDefinition.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			propDefinition.Category = "\\General\\Links Color";
			attributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.Resolvers.SetResolvers("HTMLBODY", "vLink", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);

			// All four margins are strings that default to "0", both here and in their resolvers,
			// and each carries the DontUseHtmlDefault flag.
			propDefinition = new PropDefinition("topMargin", "System.String");
			propDefinition.DisplayName = "TopMargin";
			propDefinition.Description = "Margin, in pixels, for the top of the page and overrides the default margin";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\General\\Margins";
			propDefinition.DefaultValue = "0";
			attributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("DontUseHtmlDefault", "");
			propDefinition.Resolvers.SetResolvers("HTMLBODY", "topMargin", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("bottomMargin", "System.String");
			propDefinition.DisplayName = "BottomMargin";
			propDefinition.Description = "Margin, in pixels, for the bottom of the page and overrides the default margin";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\General\\Margins";
			propDefinition.DefaultValue = "0";
			attributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("DontUseHtmlDefault", "");
			propDefinition.Resolvers.SetResolvers("HTMLBODY", "bottomMargin", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("leftMargin", "System.String");
			propDefinition.DisplayName = "LeftMargin";
			propDefinition.Description = "Left margin, in pixels, for the entire body of the page and overrides the default margin";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\General\\Margins";
			propDefinition.DefaultValue = "0";
			attributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("DontUseHtmlDefault", "");
			propDefinition.Resolvers.SetResolvers("HTMLBODY", "leftMargin", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);

			propDefinition = new PropDefinition("rightMargin", "System.String");
			propDefinition.DisplayName = "RightMargin";
			propDefinition.Description = "Right margin, in pixels, for the entire body of the page and overrides the default margin";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\General\\Margins";
			propDefinition.DefaultValue = "0";
			attributes = new System.Collections.Generic.List<System.Attribute>();
			propDefinition.AddFlag("DontUseHtmlDefault", "");
			propDefinition.Resolvers.SetResolvers("HTMLBODY", "rightMargin", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
		}

		#endregion
	}
}
