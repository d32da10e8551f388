/*
 * Resolvers that decide, for each tab-page property, whether it is visible, whether it applies,
 * and what default it gets, based on a property bag. Every resolver derives from one base class
 * that lazily creates a single static ResourceManager. Each resolver implements some mix of
 * IVisibleResolver, IApplyResolver and IDefaultResolver. The conditions are built from
 * TypedCompareFromContext or TypedCompare calls, where a result of 0 is treated as a match.
 * GetDependencies returns either null or a static array of property names.
 */
using System.Resources;
using System.Drawing;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Common base for every resolver in this file, adding a ResourceManager accessor on top of
	/// ResolverBase.
	/// </summary>
	internal class FORMTABPAGEResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one instance is shared by every resolver deriving from this base, not one per
		/// resolver class.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		/// <summary>
		/// Lazily creates the ResourceManager on the first call and returns the same instance
		/// afterwards. The check and the assignment are not synchronized.
		/// </summary>
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// The assembly comes from the runtime type of whichever resolver calls first,
				// while the resource base name is a fixed string.
				m_ResourceManager = new ResourceManager("Jalnora.Genexus.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}

	//-------------------------------------------------------------------------
	// HelpKeyword Property Resolver
	//-------------------------------------------------------------------------
	internal sealed class FORMTABPAGEHelpKeywordResolver : FORMTABPAGEResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// Returns false whatever the bag contains, so this property is always hidden.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		
		/// <summary>
		/// Returns null rather than an empty array, as most resolvers here do, so callers must
		/// accept null.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		
	}
	
	//-------------------------------------------------------------------------
	// FormType Property Resolver
	//-------------------------------------------------------------------------
	internal sealed class FORMTABPAGEFormTypeResolver : FORMTABPAGEResourceResolverBase, IVisibleResolver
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
	
	//-------------------------------------------------------------------------
	// Name Property Resolver
	//-------------------------------------------------------------------------
	internal sealed class FORMTABPAGENameResolver : FORMTABPAGEResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies only when UserMode matches 1. For example, UserMode 0 makes this return
			// false.
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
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

	//-------------------------------------------------------------------------
	// Caption Property Resolver
	//-------------------------------------------------------------------------
	internal sealed class FORMTABPAGECaptionResolver : FORMTABPAGEResourceResolverBase, IVisibleResolver
	{
	    /// <summary>
	    /// Lists CaptionExpression and Event even though IsVisible ignores the bag and returns
	    /// false.
	    /// </summary>
	    static readonly string[] m_dependencies = new string[] { "CaptionExpression", "Event" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
	}
	
	//-------------------------------------------------------------------------
	// CaptionExpression Property Resolver
	//-------------------------------------------------------------------------
	internal sealed class FORMTABPAGECaptionExpressionResolver : FORMTABPAGEResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Supplies the literal "Tab" as the default and returns true to report that a value was
		/// set.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = @"Tab";
			return true;
		}
		
		public string[] GetDependencies()
		{
			return null;
		}
		
	}
	
	//-------------------------------------------------------------------------
	// Tag Property Resolver
	//-------------------------------------------------------------------------
	internal sealed class FORMTABPAGETagResolver : FORMTABPAGEResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Tag applies only when UserMode matches 0, which is the opposite of the Name
			// resolver.
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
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
	
	//-------------------------------------------------------------------------
	// FromDefault Property Resolver
	//-------------------------------------------------------------------------
	internal sealed class FORMTABPAGEFromDefaultResolver : FORMTABPAGEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// FromDefault and FromStyle both default to false and are always hidden.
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
	
	//-------------------------------------------------------------------------
	// FromStyle Property Resolver
	//-------------------------------------------------------------------------
	internal sealed class FORMTABPAGEFromStyleResolver : FORMTABPAGEResourceResolverBase, IDefaultResolver, IVisibleResolver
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
	
	//-------------------------------------------------------------------------
	// Enabled Property Resolver
	//-------------------------------------------------------------------------
	internal sealed class FORMTABPAGEEnabledResolver : FORMTABPAGEResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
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
	
	//-------------------------------------------------------------------------
	// visible Property Resolver
	//-------------------------------------------------------------------------
	internal sealed class FORMTABPAGEvisibleResolver : FORMTABPAGEResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Defaults to true, matching the DefaultValue set on the visible definition in the
			// tab-control loader.
			value = true;
			return true;
		}
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Evaluation short-circuits, so the second group is checked only when UserMode is not
			// 0. For example, UserMode 0 gives true; UserMode 1 with idIsSDControl true gives
			// true; UserMode 1 with idIsSDControl false gives false.
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 || (this.TypedCompareFromContext(propertyBag, "idIsSDControl", true) == 0 && this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0))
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
	
	//-------------------------------------------------------------------------
	// BackColor Property Resolver
	//-------------------------------------------------------------------------
	internal sealed class FORMTABPAGEBackColorResolver : FORMTABPAGEResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A new ColorConverter is created on each call to turn the invariant name "Control"
			// into a boxed Color.
			value = new ColorConverter().ConvertFromInvariantString("Control");
			return true;
		}
		
	    /// <summary>
	    /// Lists AttID and FormType. IsApplicable reads FormType.
	    /// </summary>
	    static readonly string[] m_dependencies = new string[] { "AttID", "FormType" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Checks run in order and the first match returns false. For example, AttType 93 gives
			// false. AttType 1, when IsAbstractLayoutControl does not match true, passes every
			// check and gives true.
			if (this.TypedCompareFromContext(propertyBag, "AttType", 7) == 0 || this.TypedCompareFromContext(propertyBag, "AttType", 14) == 0)
			{
				return false;
			}
			// Only hides the property when both conditions match. IsAbstractLayoutControl true
			// with UserMode 0 falls through to the remaining AttType checks.
			if (this.TypedCompareFromContext(propertyBag, "IsAbstractLayoutControl", true) == 0 && this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return false;
			}
			if (this.TypedCompareFromContext(propertyBag, "AttType", 93) == 0)
			{
				return false;
			}
			if (this.TypedCompareFromContext(propertyBag, "AttType", 92) == 0)
			{
				return false;
			}
			if (this.TypedCompareFromContext(propertyBag, "AttType", 102) == 0)
			{
				return false;
			}
			if (this.TypedCompareFromContext(propertyBag, "AttType", 103) == 0)
			{
				return false;
			}
			if (this.TypedCompareFromContext(propertyBag, "AttType", 104) == 0)
			{
				return false;
			}
			if (this.TypedCompareFromContext(propertyBag, "AttType", 105) == 0)
			{
				return false;
			}
			return true;
		}
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Unlike the other checks, this uses TypedCompare rather than TypedCompareFromContext.
			// BackColor applies whenever FormType does not match "Text", so a FormType of "Text"
			// returns false.
			if (this.TypedCompare(propertyBag, "FormType", "Text") != 0)
			{
				return true;
			}
			return false;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
	}
	
	//-------------------------------------------------------------------------
	// FontSize Property Resolver
	//-------------------------------------------------------------------------
	internal sealed class FORMTABPAGEFontSizeResolver : FORMTABPAGEResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// All six font resolvers share this logic: they hide the property when ControlType
			// matches 11 and show it otherwise.
			if (this.TypedCompareFromContext(propertyBag, "ControlType", 11) == 0)
			{
				return false;
			}
			return true;
		}
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Font properties apply only when UserMode matches 0.
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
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
	
	//-------------------------------------------------------------------------
	// FontName Property Resolver
	//-------------------------------------------------------------------------
	internal sealed class FORMTABPAGEFontNameResolver : FORMTABPAGEResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "ControlType", 11) == 0)
			{
				return false;
			}
			return true;
		}
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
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
	
	//-------------------------------------------------------------------------
	// FontBold Property Resolver
	//-------------------------------------------------------------------------
	internal sealed class FORMTABPAGEFontBoldResolver : FORMTABPAGEResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "ControlType", 11) == 0)
			{
				return false;
			}
			return true;
		}
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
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
	
	//-------------------------------------------------------------------------
	// FontItalic Property Resolver
	//-------------------------------------------------------------------------
	internal sealed class FORMTABPAGEFontItalicResolver : FORMTABPAGEResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "ControlType", 11) == 0)
			{
				return false;
			}
			return true;
		}
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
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
	
	//-------------------------------------------------------------------------
	// FontUnderline Property Resolver
	//-------------------------------------------------------------------------
	internal sealed class FORMTABPAGEFontUnderlineResolver : FORMTABPAGEResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "ControlType", 11) == 0)
			{
				return false;
			}
			return true;
		}
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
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
	
	//-------------------------------------------------------------------------
	// FontStrikethru Property Resolver
	//-------------------------------------------------------------------------
	internal sealed class FORMTABPAGEFontStrikethruResolver : FORMTABPAGEResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Same checks as the other font resolvers, so a change to one of them normally needs
			// repeating in all six.
			if (this.TypedCompareFromContext(propertyBag, "ControlType", 11) == 0)
			{
				return false;
			}
			return true;
		}
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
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

}
