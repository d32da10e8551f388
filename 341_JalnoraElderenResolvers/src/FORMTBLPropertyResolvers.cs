using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Base class for resolvers of class FORMTBL. This
	/// exposes the resource manager to localized values in resources.
	/// </summary>
	internal class FORMTBLResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// The resource manager is created lazily and cached in a static field, so every FORMTBL
		/// resolver shares one. The check is not locked, so concurrent first calls may each create
		/// one and the last one wins.
		/// </summary>
		public System.Resources.ResourceManager GetResourceManager()
		{
			if(m_ResourceManager == null)
			{
				// Resources are looked up in the assembly of the concrete resolver type. All
				// subclasses here live in the same assembly, so they share one base name.
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}

		private static System.Resources.ResourceManager m_ResourceManager;
	}


	/// <summary>
	/// Resolver for HelpKeyword. This is declared in the database and treated in a special way in code.
	/// </summary>
	internal sealed class FORMTBLHelpKeywordResolver : FORMTBLResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		/// <summary>
		/// Defines whether the property is visible.
		/// </summary>
		/// <param name="propertyBag">A reference to the parent property bag 
		/// being processed. This can be used by the 
		/// resolver to decide its result, calling <c>propertyBag.Provider.GetValue()</c>
		/// for example.</param>
		/// <returns>True if the property is visible, false otherwise.</returns>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Always hidden, whatever the context.
			return false;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Returns the names of the properties that affected
		/// by the return value of this resolver.
		/// </summary>
		/// <returns>An array with properties names or null.</returns>
		public string[] GetDependencies()
		{
			// A null result means no property change re-evaluates this resolver.
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Resolver for FormType. This is declared in the database and treated in a special way in code.
	/// </summary>
	internal sealed class FORMTBLFormTypeResolver : FORMTBLResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		/// <summary>
		/// Defines whether the property is visible.
		/// </summary>
		/// <param name="propertyBag">A reference to the parent property bag 
		/// being processed. This can be used by the 
		/// resolver to decide its result, calling <c>propertyBag.Provider.GetValue()</c>
		/// for example.</param>
		/// <returns>True if the property is visible, false otherwise.</returns>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Returns the names of the properties that affected
		/// by the return value of this resolver.
		/// </summary>
		/// <returns>An array with properties names or null.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Resolver for Name This is declared in the database and treated in a special way in code.
	/// </summary>
	internal sealed class FORMTBLNameResolver : FORMTBLResourceResolverBase, IApplyResolver
	{
		#region IApplyResolver Members

		/// <summary>
		/// Determines whether the property is valid.
		/// </summary>
		/// <param name="propertyBag"></param>
		/// <returns></returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{

			// Name applies only in Advanced user mode, while most other FORMTBL properties apply
			// only in Basic mode.
			if (TypedCompareFromContext(propertyBag, "UserMode", KBObjectVisualPartUserMode.Advanced) == 0)
				return true;
			return false;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Returns the names of the properties that affected
		/// by the return value of this resolver.
		/// </summary>
		/// <returns>An array with properties names or null.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Resolver for Tag This is declared in the database and treated in a special way in code.
	/// </summary>
	internal sealed class FORMTBLTagResolver : FORMTBLResourceResolverBase, IApplyResolver
	{
		#region IApplyResolver Members

		/// <summary>
		/// Determines whether the property is valid.
		/// </summary>
		/// <param name="propertyBag"></param>
		/// <returns></returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{

			// Tag applies only in Basic user mode.
			if (TypedCompareFromContext(propertyBag, "UserMode", KBObjectVisualPartUserMode.Basic) == 0)
				return true;
			return false;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Returns the names of the properties that affected
		/// by the return value of this resolver.
		/// </summary>
		/// <returns>An array with properties names or null.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Resolver for Enabled This is declared in the database and treated in a special way in code.
	/// </summary>
	internal sealed class FORMTBLEnabledResolver : FORMTBLResourceResolverBase, IApplyResolver
	{
		#region IApplyResolver Members

		/// <summary>
		/// Determines whether the property is valid.
		/// </summary>
		/// <param name="propertyBag"></param>
		/// <returns></returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{

			if (TypedCompareFromContext(propertyBag, "UserMode", KBObjectVisualPartUserMode.Basic) == 0)
				return true;
			return false;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Returns the names of the properties that affected
		/// by the return value of this resolver.
		/// </summary>
		/// <returns>An array with properties names or null.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Resolver for visible
	/// </summary>
	internal sealed class FORMTBLvisibleResolver : FORMTBLResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// Gets the default for the property, if applicable.
		/// </summary>
		/// <param name="propertyBag">A reference to the parent property bag 
		/// being processed. This can be used by the 
		/// resolver to decide its result, calling <c>propertyBag.Provider.GetValue()</c>
		/// for example.</param>
		/// <param name="value">If the method returns true, this parameter will
		/// contain the default value for the property.</param>
		/// <returns>True if there is a default value, false otherwise.</returns>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is always true and does not depend on the bag, matching the declared
			// default.
			value = true;
			return true;
		}

		#endregion

		#region IApplyResolver Members

		/// <summary>
		/// Determines whether the property is valid.
		/// </summary>
		/// <param name="propertyBag"></param>
		/// <returns></returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{

			// The && binds tighter than ||, so the rule reads: Basic mode, or else an SD control
			// in Advanced mode. Any other mode is not applicable.
			if (TypedCompareFromContext(propertyBag, "UserMode", KBObjectVisualPartUserMode.Basic) == 0 ||
				TypedCompareFromContext(propertyBag, "idIsSDControl", true) == 0 && TypedCompareFromContext(propertyBag, "UserMode", KBObjectVisualPartUserMode.Advanced) == 0)
  				return true;
			return false;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Returns the names of the properties that affected
		/// by the return value of this resolver.
		/// </summary>
		/// <returns>An array with properties names or null.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#region Font Property Changes

	/// <summary>
	/// Resolver FontSizeResolver
	/// </summary>
	internal sealed class FORMTBLFontSizeResolver : FORMTBLResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members

		/// <summary>
		/// Defines whether the property is visible.
		/// </summary>
		/// <param name="propertyBag">A reference to the parent property bag 
		/// being processed. This can be used by the 
		/// resolver to decide its result, calling <c>propertyBag.Provider.GetValue()</c>
		/// for example.</param>
		/// <returns>True if the property is visible, false otherwise.</returns>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Font properties are hidden only for Template controls. They are visible for every
			// other control type, including when ControlType is absent.
			if (TypedCompareFromContext(propertyBag, "ControlType", KBObjectVisualPartControlType.Template) == 0)
				return false;
			return true;
		}

		#endregion
		#region IApplyResolver Members

		/// <summary>
		/// Determines whether the property is valid.
		/// </summary>
		/// <param name="propertyBag"></param>
		/// <returns></returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{

			// Font properties apply in Basic mode only. Visibility and applicability are separate
			// checks.
			if (TypedCompareFromContext(propertyBag, "UserMode", KBObjectVisualPartUserMode.Basic) == 0)
				return true;
			return false;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Returns the names of the properties that affected
		/// by the return value of this resolver.
		/// </summary>
		/// <returns>An array with properties names or null.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}


	/// <summary>
	/// Resolver FontNameResolver
	/// </summary>
	internal sealed class FORMTBLFontNameResolver : FORMTBLResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members

		/// <summary>
		/// Defines whether the property is visible.
		/// </summary>
		/// <param name="propertyBag">A reference to the parent property bag 
		/// being processed. This can be used by the 
		/// resolver to decide its result, calling <c>propertyBag.Provider.GetValue()</c>
		/// for example.</param>
		/// <returns>True if the property is visible, false otherwise.</returns>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "ControlType", KBObjectVisualPartControlType.Template) == 0)
				return false;
			return true;
		}

		#endregion
		#region IApplyResolver Members

		/// <summary>
		/// Determines whether the property is valid.
		/// </summary>
		/// <param name="propertyBag"></param>
		/// <returns></returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{

			if (TypedCompareFromContext(propertyBag, "UserMode", KBObjectVisualPartUserMode.Basic) == 0)
				return true;
			return false;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Returns the names of the properties that affected
		/// by the return value of this resolver.
		/// </summary>
		/// <returns>An array with properties names or null.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}


	/// <summary>
	/// Resolver FontBoldResolver
	/// </summary>
	internal sealed class FORMTBLFontBoldResolver : FORMTBLResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members

		/// <summary>
		/// Defines whether the property is visible.
		/// </summary>
		/// <param name="propertyBag">A reference to the parent property bag 
		/// being processed. This can be used by the 
		/// resolver to decide its result, calling <c>propertyBag.Provider.GetValue()</c>
		/// for example.</param>
		/// <returns>True if the property is visible, false otherwise.</returns>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "ControlType", KBObjectVisualPartControlType.Template) == 0)
				return false;
			return true;
		}

		#endregion
		#region IApplyResolver Members

		/// <summary>
		/// Determines whether the property is valid.
		/// </summary>
		/// <param name="propertyBag"></param>
		/// <returns></returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{

			if (TypedCompareFromContext(propertyBag, "UserMode", KBObjectVisualPartUserMode.Basic) == 0)
				return true;
			return false;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Returns the names of the properties that affected
		/// by the return value of this resolver.
		/// </summary>
		/// <returns>An array with properties names or null.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}


	/// <summary>
	/// Resolver FontItalicResolver
	/// </summary>
	internal sealed class FORMTBLFontItalicResolver : FORMTBLResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members

		/// <summary>
		/// Defines whether the property is visible.
		/// </summary>
		/// <param name="propertyBag">A reference to the parent property bag 
		/// being processed. This can be used by the 
		/// resolver to decide its result, calling <c>propertyBag.Provider.GetValue()</c>
		/// for example.</param>
		/// <returns>True if the property is visible, false otherwise.</returns>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "ControlType", KBObjectVisualPartControlType.Template) == 0)
				return false;
			return true;
		}

		#endregion
		#region IApplyResolver Members

		/// <summary>
		/// Determines whether the property is valid.
		/// </summary>
		/// <param name="propertyBag"></param>
		/// <returns></returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{

			if (TypedCompareFromContext(propertyBag, "UserMode", KBObjectVisualPartUserMode.Basic) == 0)
				return true;
			return false;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Returns the names of the properties that affected
		/// by the return value of this resolver.
		/// </summary>
		/// <returns>An array with properties names or null.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}


	/// <summary>
	/// Resolver FontUnderlineResolver
	/// </summary>
	internal sealed class FORMTBLFontUnderlineResolver : FORMTBLResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members

		/// <summary>
		/// Defines whether the property is visible.
		/// </summary>
		/// <param name="propertyBag">A reference to the parent property bag 
		/// being processed. This can be used by the 
		/// resolver to decide its result, calling <c>propertyBag.Provider.GetValue()</c>
		/// for example.</param>
		/// <returns>True if the property is visible, false otherwise.</returns>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "ControlType", KBObjectVisualPartControlType.Template) == 0)
				return false;
			return true;
		}

		#endregion
		#region IApplyResolver Members

		/// <summary>
		/// Determines whether the property is valid.
		/// </summary>
		/// <param name="propertyBag"></param>
		/// <returns></returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{

			if (TypedCompareFromContext(propertyBag, "UserMode", KBObjectVisualPartUserMode.Basic) == 0)
				return true;
			return false;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Returns the names of the properties that affected
		/// by the return value of this resolver.
		/// </summary>
		/// <returns>An array with properties names or null.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}


	/// <summary>
	/// Resolver FontStrikethruResolver
	/// </summary>
	internal sealed class FORMTBLFontStrikethruResolver : FORMTBLResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members

		/// <summary>
		/// Defines whether the property is visible.
		/// </summary>
		/// <param name="propertyBag">A reference to the parent property bag 
		/// being processed. This can be used by the 
		/// resolver to decide its result, calling <c>propertyBag.Provider.GetValue()</c>
		/// for example.</param>
		/// <returns>True if the property is visible, false otherwise.</returns>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "ControlType", KBObjectVisualPartControlType.Template) == 0)
				return false;
			return true;
		}

		#endregion
		#region IApplyResolver Members

		/// <summary>
		/// Determines whether the property is valid.
		/// </summary>
		/// <param name="propertyBag"></param>
		/// <returns></returns>
		public bool IsApplicable(IPropertyBag propertyBag)
		{

			if (TypedCompareFromContext(propertyBag, "UserMode", KBObjectVisualPartUserMode.Basic) == 0)
				return true;
			return false;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Returns the names of the properties that affected
		/// by the return value of this resolver.
		/// </summary>
		/// <returns>An array with properties names or null.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}


	#endregion

	/// <summary>
	/// Resolver LeftResolver
	/// </summary>
	internal sealed class FORMTBLLeftResolver : FORMTBLResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// Gets the default for the property, if applicable.
		/// </summary>
		/// <param name="propertyBag">A reference to the parent property bag 
		/// being processed. This can be used by the 
		/// resolver to decide its result, calling <c>propertyBag.Provider.GetValue()</c>
		/// for example.</param>
		/// <param name="value">If the method returns true, this parameter will
		/// contain the default value for the property.</param>
		/// <returns>True if there is a default value, false otherwise.</returns>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Fixed default position of 10, in the same unit as the Top default.
			value = 10;
			return true;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Returns the names of the properties that affected
		/// by the return value of this resolver.
		/// </summary>
		/// <returns>An array with properties names or null.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}


	/// <summary>
	/// Resolver TopResolver
	/// </summary>
	internal sealed class FORMTBLTopResolver : FORMTBLResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// Gets the default for the property, if applicable.
		/// </summary>
		/// <param name="propertyBag">A reference to the parent property bag 
		/// being processed. This can be used by the 
		/// resolver to decide its result, calling <c>propertyBag.Provider.GetValue()</c>
		/// for example.</param>
		/// <param name="value">If the method returns true, this parameter will
		/// contain the default value for the property.</param>
		/// <returns>True if there is a default value, false otherwise.</returns>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
			return true;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Returns the names of the properties that affected
		/// by the return value of this resolver.
		/// </summary>
		/// <returns>An array with properties names or null.</returns>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}


	/// <summary>
	/// Resolver WidthResolver
	/// </summary>
	internal sealed class FORMTBLWidthResolver : FORMTBLResourceResolverBase, IDefaultResolver, IReadOnlyResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// Gets the default for the property, if applicable.
		/// </summary>
		/// <param name="propertyBag">A reference to the parent property bag 
		/// being processed. This can be used by the 
		/// resolver to decide its result, calling <c>propertyBag.Provider.GetValue()</c>
		/// for example.</param>
		/// <param name="value">If the method returns true, this parameter will
		/// contain the default value for the property.</param>
		/// <returns>True if there is a default value, false otherwise.</returns>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default size is 200 wide by 100 high. Neither depends on the bag.
			value = 200;
			return true;
		}
		#endregion
		#region IReadOnlyResolver Members

		/// <summary>
		/// Determines whether the property is read only.
		/// </summary>
		/// <param name="propertyBag"></param>
		/// <returns></returns>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{

			// When AutoResize is on, the size is computed, so editing is blocked.
			if (TypedCompareFromContext(propertyBag, "AutoResize", true) == 0)
				return true;
			return false;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Changes to font, border, AutoResize or AttID re-evaluate this resolver. AutoResize must
		/// stay in the list for the read-only state to refresh.
		/// </summary>
		private static string[] m_dependencies = new string[]{
			"Font",
			"BorderStyle",
			"BorderWidth",
			"AutoResize",
			"AttID"};

		/// <summary>
		/// Returns the names of the properties that affected
		/// by the return value of this resolver.
		/// </summary>
		/// <returns>An array with properties names or null.</returns>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}


	/// <summary>
	/// Resolver HeightResolver
	/// </summary>
	internal sealed class FORMTBLHeightResolver : FORMTBLResourceResolverBase, IDefaultResolver, IReadOnlyResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// Gets the default for the property, if applicable.
		/// </summary>
		/// <param name="propertyBag">A reference to the parent property bag 
		/// being processed. This can be used by the 
		/// resolver to decide its result, calling <c>propertyBag.Provider.GetValue()</c>
		/// for example.</param>
		/// <param name="value">If the method returns true, this parameter will
		/// contain the default value for the property.</param>
		/// <returns>True if there is a default value, false otherwise.</returns>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 100;
			return true;
		}
		#endregion
		#region IReadOnlyResolver Members

		/// <summary>
		/// Determines whether the property is read only.
		/// </summary>
		/// <param name="propertyBag"></param>
		/// <returns></returns>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{

			if (TypedCompareFromContext(propertyBag, "AutoResize", true) == 0)
				return true;
			return false;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Same dependency list as Width, because both sizes react to the same inputs.
		/// </summary>
		private static string[] m_dependencies = new string[]{
			"Font",
			"BorderStyle",
			"BorderWidth",
			"AutoResize",
			"AttID"};

		/// <summary>
		/// Returns the names of the properties that affected
		/// by the return value of this resolver.
		/// </summary>
		/// <returns>An array with properties names or null.</returns>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

}
