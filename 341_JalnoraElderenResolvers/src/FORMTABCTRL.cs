/*
 * Gives each property of a tab-control form element its own resolver, which supplies a fixed
 * default value, a visibility flag, a read-only rule or an apply condition, each read from a
 * property bag. All the resolvers derive from one base class that shares a single lazily built
 * ResourceManager. Where a rule depends on context values such as "UserMode", "ControlType",
 * "idIsSDControl" or "AutoResize", it calls TypedCompareFromContext and treats a result of 0 as a
 * match. The public factory's constructor registers one resolver per property name and installs a
 * nested context resolver whose dependency list names those context keys.
 */
using System.Drawing;
using System.Resources;

using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#region FORMTABCTRLResourceResolverBase
	/// <summary>
	/// Common base for every resolver in this file, so they all expose one resource manager through
	/// IResourceManagerResolver.
	/// </summary>
	internal class FORMTABCTRLResourceResolverBase : ResolverBase , IResourceManagerResolver
	{
		#region Get resource manager
		/// <summary>
		/// The field is static, so one instance is shared by all subclasses rather than one per
		/// resolver object.
		/// </summary>
		static private ResourceManager m_ResourceManager   = null;
		public ResourceManager GetResourceManager()
		{
			// Built on the first call and then reused, so later calls return the same instance.
			if (m_ResourceManager == null)
			{
				// Uses the resource base name "Jalnora.Elderen.Resolvers.Resources" from the
				// assembly of the calling subclass; all the subclasses here are declared in this
				// same assembly.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly	);
			}
			return m_ResourceManager;
		}			
		#endregion
	}
	#endregion

	#region FORMTABCTRLHelpKeywordResolver
	/// <summary>
	/// Reports HelpKeyword as never visible and adds no other rule.
	/// </summary>
	sealed internal class FORMTABCTRLHelpKeywordResolver : FORMTABCTRLResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			// Returns null rather than an empty array, like most resolvers in this file that have
			// no dependencies.
			return null;
		}
	}
	#endregion

	#region FORMTABCTRLFormTypeResolver
	/// <summary>
	/// FormType is likewise always hidden, whatever the bag holds.
	/// </summary>
	sealed internal class FORMTABCTRLFormTypeResolver : FORMTABCTRLResourceResolverBase, IVisibleResolver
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
	#endregion

	#region FORMTABCTRLNameResolver
	/// <summary>
	/// Name is the only apply rule here tied to Design mode; its validation is registered
	/// separately in the factory.
	/// </summary>
	sealed internal class FORMTABCTRLNameResolver : FORMTABCTRLResourceResolverBase, IApplyResolver
	{
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies only when the "UserMode" context value compares equal to Design; every other
            // mode returns false.
            if (TypedCompareFromContext<UserModeType>(propertyBag, "UserMode", UserModeType.Design) == 0)
                return true;
            return false;
        }
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region FORMTABCTRLHideTabsResolver
	/// <summary>
	/// HideTabs defaults to false, and returning true reports that a default was supplied.
	/// </summary>
	sealed internal class FORMTABCTRLHideTabsResolver : FORMTABCTRLResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region FORMTABCTRLTagResolver
	/// <summary>
	/// Tag, IdTabActivePage, IdPageCount and Enabled share one rule: apply only when "UserMode"
	/// equals Default.
	/// </summary>
	sealed internal class FORMTABCTRLTagResolver : FORMTABCTRLResourceResolverBase, IApplyResolver
	{
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext<UserModeType>(propertyBag, "UserMode", UserModeType.Default) == 0)
                return true;
            return false;
        }
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region FORMTABCTRLIdTabActivePageResolver
	/// <summary>
	/// Same Default-mode apply rule as Tag.
	/// </summary>
	sealed internal class FORMTABCTRLIdTabActivePageResolver : FORMTABCTRLResourceResolverBase, IApplyResolver
	{
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext<UserModeType>(propertyBag, "UserMode", UserModeType.Default) == 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region FORMTABCTRLIdPageCountResolver
	/// <summary>
	/// Same Default-mode apply rule as Tag.
	/// </summary>
	sealed internal class FORMTABCTRLIdPageCountResolver : FORMTABCTRLResourceResolverBase, IApplyResolver
	{
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext<UserModeType>(propertyBag, "UserMode", UserModeType.Default) == 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region FORMTABCTRLFromDefaultResolver
	/// <summary>
	/// FromDefault defaults to false and is always hidden.
	/// </summary>
	sealed internal class FORMTABCTRLFromDefaultResolver : FORMTABCTRLResourceResolverBase, IDefaultResolver , IVisibleResolver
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
	#endregion

	#region FORMTABCTRLFromStyleResolver
	/// <summary>
	/// FromStyle has the same false default and hidden state as FromDefault.
	/// </summary>
	sealed internal class FORMTABCTRLFromStyleResolver : FORMTABCTRLResourceResolverBase, IDefaultResolver , IVisibleResolver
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
	#endregion

	#region FORMTABCTRLEnabledResolver
	/// <summary>
	/// Enabled is applied only in Default user mode.
	/// </summary>
	sealed internal class FORMTABCTRLEnabledResolver : FORMTABCTRLResourceResolverBase, IApplyResolver
	{
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext<UserModeType>(propertyBag, "UserMode", UserModeType.Default) == 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region FORMTABCTRLvisibleResolver
	/// <summary>
	/// visible defaults to true and, unlike the other apply rules, can also be applied in Design
	/// mode.
	/// </summary>
	sealed internal class FORMTABCTRLvisibleResolver : FORMTABCTRLResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
        /// <summary>
        /// For example, UserMode Design with idIsSDControl true applies; UserMode Design with
        /// idIsSDControl false does not; UserMode Default applies whatever idIsSDControl holds.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
			// Force apply on load to be sure the visible property is set correctly for the layout control living on the form
			// when it is defined as visible(To allow insert cells/rows through dialog and composition logic). 
			// Lets check also the idIsSDControl property for control with true value so it will not loose the custom value.
            if (TypedCompareFromContext<UserModeType>(propertyBag, "UserMode", UserModeType.Default) == 0 ||
				(TypedCompareFromContext<bool>(propertyBag, "idIsSDControl", true) == 0 && TypedCompareFromContext<UserModeType>(propertyBag, "UserMode", UserModeType.Design) == 0))
                return true;
            // Reached for any mode other than Default when the Design and idIsSDControl pair does
            // not both match.
            return false; 
        }
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region FORMTABCTRLFontSizeResolver
	/// <summary>
	/// The five font resolvers that follow repeat this pattern: hidden for SDT controls, applied
	/// only in Default user mode.
	/// </summary>
	sealed internal class FORMTABCTRLFontSizeResolver : FORMTABCTRLResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
            // Only the SDT control type hides the property; any other "ControlType" value leaves
            // it visible.
            if (TypedCompareFromContext<GxUIControlType>(propertyBag, "ControlType", GxUIControlType.SDT) == 0)
				return false;
			return true;
		}
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Visibility and applying are checked independently, so a font property may be hidden
            // yet still applied.
            if (TypedCompareFromContext<UserModeType>(propertyBag, "UserMode", UserModeType.Default) == 0)
                return true;
            return false;
        }
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region FORMTABCTRLFontNameResolver
	/// <summary>
	/// Same SDT visibility rule and Default-mode apply rule as FontSize.
	/// </summary>
	sealed internal class FORMTABCTRLFontNameResolver : FORMTABCTRLResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompareFromContext<GxUIControlType>(propertyBag, "ControlType", GxUIControlType.SDT) == 0)
				return false;
			return true;
		}
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext<UserModeType>(propertyBag, "UserMode", UserModeType.Default) == 0)
                return true;
            return false;
        }
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region FORMTABCTRLFontBoldResolver
	/// <summary>
	/// Same SDT visibility rule and Default-mode apply rule as FontSize.
	/// </summary>
	sealed internal class FORMTABCTRLFontBoldResolver : FORMTABCTRLResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompareFromContext<GxUIControlType>(propertyBag, "ControlType", GxUIControlType.SDT) == 0)
				return false;
			return true;
		}
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext<UserModeType>(propertyBag, "UserMode", UserModeType.Default) == 0)
                return true;
            return false;
        }
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region FORMTABCTRLFontItalicResolver
	/// <summary>
	/// Same SDT visibility rule and Default-mode apply rule as FontSize.
	/// </summary>
	sealed internal class FORMTABCTRLFontItalicResolver : FORMTABCTRLResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompareFromContext<GxUIControlType>(propertyBag, "ControlType", GxUIControlType.SDT) == 0)
				return false;
			return true;
		}
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext<UserModeType>(propertyBag, "UserMode", UserModeType.Default) == 0)
                return true;
            return false;
        }
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region FORMTABCTRLFontUnderlineResolver
	/// <summary>
	/// Same SDT visibility rule and Default-mode apply rule as FontSize.
	/// </summary>
	sealed internal class FORMTABCTRLFontUnderlineResolver : FORMTABCTRLResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompareFromContext<GxUIControlType>(propertyBag, "ControlType", GxUIControlType.SDT) == 0)
				return false;
			return true;
		}
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext<UserModeType>(propertyBag, "UserMode", UserModeType.Default) == 0)
                return true;
            return false;
        }
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region FORMTABCTRLFontStrikethruResolver
	/// <summary>
	/// Same SDT visibility rule and Default-mode apply rule as FontSize.
	/// </summary>
	sealed internal class FORMTABCTRLFontStrikethruResolver : FORMTABCTRLResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompareFromContext<GxUIControlType>(propertyBag, "ControlType", GxUIControlType.SDT) == 0)
				return false;
			return true;
		}
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext<UserModeType>(propertyBag, "UserMode", UserModeType.Default) == 0)
                return true;
            return false;
        }
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region FORMTABCTRLLeftResolver
	/// <summary>
	/// Left defaults to the boxed int 10 and has no other rule.
	/// </summary>
	sealed internal class FORMTABCTRLLeftResolver : FORMTABCTRLResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region FORMTABCTRLTopResolver
	/// <summary>
	/// Top defaults to 10, matching Left.
	/// </summary>
	sealed internal class FORMTABCTRLTopResolver : FORMTABCTRLResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region FORMTABCTRLWidthResolver
	/// <summary>
	/// Width defaults to 200 and is read-only while AutoResize is on.
	/// </summary>
	sealed internal class FORMTABCTRLWidthResolver : FORMTABCTRLResourceResolverBase, IDefaultResolver, IReadOnlyResolver
	{
		/// <summary>
		/// Static and shared by every Width resolver instance; it lists the properties this one
		/// depends on, AutoResize among them, which IsReadOnly reads.
		/// </summary>
		static string[] m_dependencies = new string[] { "Font", "BorderStyle", "BorderWidth", "AutoResize", "AttID" };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value )
		{
			value = 200;
			return true;
		}
		/// <summary>
		/// Returns true only when "AutoResize" compares equal to true; false or any other value
		/// leaves Width editable.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext<bool>(propertyBag, "AutoResize", true) == 0)
				return true;
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region FORMTABCTRLHeightResolver
	/// <summary>
	/// Height mirrors Width, with a default of 100 and the same dependency list and AutoResize
	/// read-only rule.
	/// </summary>
	sealed internal class FORMTABCTRLHeightResolver : FORMTABCTRLResourceResolverBase, IDefaultResolver, IReadOnlyResolver
	{
		static string[] m_dependencies = new string[] { "Font", "BorderStyle", "BorderWidth", "AutoResize", "AttID" };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 100;
			return true;
		}
		/// <summary>
		/// With AutoResize true both Width and Height report read-only together, since they share
		/// the same check.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext<bool>(propertyBag, "AutoResize", true) == 0)
				return true;
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	/// <summary>
	/// Builds the resolver table for this control type; every registration happens in the
	/// constructor.
	/// </summary>
	public sealed class FORMTABCTRLPropertyResolverFactory : ResolverFactoryBase
	{
		public FORMTABCTRLPropertyResolverFactory()
		{
			// The key strings must match the property names exactly, including the lower-case
			// "visible".
			m_BasicResolvers.Add("HelpKeyword", new FORMTABCTRLHelpKeywordResolver());
			m_BasicResolvers.Add("FormType",	new FORMTABCTRLFormTypeResolver());
			m_BasicResolvers.Add("Name",	new FORMTABCTRLNameResolver());
			// Name is the only property that also gets a validation resolver, kept in a separate
			// collection from the basic resolvers.
			m_CustomValidResolver.Add("Name",	new ControlNameValidResolver());
			m_BasicResolvers.Add("HideTabs",	new FORMTABCTRLHideTabsResolver());
			m_BasicResolvers.Add("Tag",	new FORMTABCTRLTagResolver());
			m_BasicResolvers.Add("IdTabActivePage",	new FORMTABCTRLIdTabActivePageResolver());
			m_BasicResolvers.Add("IdPageCount",	new FORMTABCTRLIdPageCountResolver());
			m_BasicResolvers.Add("FromDefault",	new FORMTABCTRLFromDefaultResolver());
			m_BasicResolvers.Add("FromStyle",	new FORMTABCTRLFromStyleResolver());
			m_BasicResolvers.Add("Enabled",	new FORMTABCTRLEnabledResolver());
			m_BasicResolvers.Add("visible",	new FORMTABCTRLvisibleResolver());
			m_BasicResolvers.Add("FontSize",	new FORMTABCTRLFontSizeResolver());
			m_BasicResolvers.Add("FontName",	new FORMTABCTRLFontNameResolver());
			m_BasicResolvers.Add("FontBold",	new FORMTABCTRLFontBoldResolver());
			m_BasicResolvers.Add("FontItalic",	new FORMTABCTRLFontItalicResolver());
			m_BasicResolvers.Add("FontUnderline",	new FORMTABCTRLFontUnderlineResolver());
			m_BasicResolvers.Add("FontStrikethru",	new FORMTABCTRLFontStrikethruResolver());
			m_BasicResolvers.Add("Left",	new FORMTABCTRLLeftResolver());
			m_BasicResolvers.Add("Top",	new FORMTABCTRLTopResolver());
			m_BasicResolvers.Add("Width",	new FORMTABCTRLWidthResolver());
			m_BasicResolvers.Add("Height",	new FORMTABCTRLHeightResolver());
			
			// The context resolver is set last, after all property resolvers are registered.
			m_ContextResolver = new FORMWNDContextResolver();
		}
	
		/// <summary>
		/// Supplies the list of context properties that the resolvers may read.
		/// </summary>
		class FORMWNDContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Holds 21 names, including UserMode, idIsSDControl, ControlType and AutoResize, which
			/// are the context keys the resolvers above read through TypedCompareFromContext.
			/// </summary>
			private string[] m_Dependencies = new string[]
				{ 
				"UserMode" ,	"OBJ_TYPE" , "OBJ_DATATYPE" , "IsEnumerated" , "AttCollection" ,
				"VarDimsProtected" , "AttEditReadonly" , "idATTISFORMULA" , "GxObjClass" ,
				"IsAbstractLayoutControl", "idIsSDControl", "AttType", "BorderStyle",
				"ControlType", "AutoResize", "IsUserControlWithDynamicValues",
				"DataSourceFrom", "DataSourceFromEdit", "EditAutocomplete","InputType", "IsUserControl"
				}; 
			/// <summary>
			/// Returns the same array instance on each call rather than a copy.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}

}
