/*
 * Defines resolvers for a rectangle control's properties; each one answers, for a single property,
 * whether it is visible, whether it applies, and what its default is. The answers come from
 * TypedCompare on the property bag or TypedCompareFromContext on the context, where a result of 0
 * counts as equal. Two keys recur: UserMode from the context, and the FormType property. A
 * FormType of Text hides BorderStyle, stops BorderWidth, BackColor and ForeColor from applying,
 * and makes ForeColorText apply. Resolvers whose answers read other properties list them in
 * GetDependencies, and the rest return null.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Common.Helpers;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts.WebForm;


namespace Jalnora.Elderen.Resolvers
{
	#region Resolver base classes
	
	/// <summary>
	/// Base class for every resolver in this file; it adds only the shared resource manager on top
	/// of ResolverBase, from which the comparison helpers are inherited.
	/// </summary>
	internal class FORMRECTResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
        /// <summary>
        /// Static, so a single instance serves every subclass.
        /// </summary>
        private static ResourceManager m_ResourceManager;

        public ResourceManager GetResourceManager()
        {
            // Built on the first call and reused afterwards, so its assembly is that of whichever
            // resolver calls first.
            if (m_ResourceManager == null)
            {
                // Resources are looked up under the base name Jalnora.Elderen.Resolvers.Resources;
                // ResourceManager reads them lazily, so a wrong name shows up only when a resource
                // is requested.
                m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
            }
            return m_ResourceManager;
        }
    }
    #endregion

  

	#region Behavior Resolvers

  	/// <summary>
  	/// Hidden for any bag, and declares no dependencies; FormType below behaves the same way.
  	/// </summary>
  	internal sealed class FORMRECTHelpKeywordResolver : FORMRECTResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		
		public string[] GetDependencies() { return null; }
	}

  	internal sealed class FORMRECTFormTypeResolver : FORMRECTResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		
		public string[] GetDependencies() { return null; }
	}

  	/// <summary>
  	/// Applies only when the context's UserMode is 1, whereas Tag, PROP_RNT_CAPTION and Enabled
  	/// apply only when UserMode is 0.
  	/// </summary>
  	internal sealed class FORMRECTNameResolver : FORMRECTResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.UserMode, 1) == 0)
			{
				return true;
			}
			return false;
		}
		
		public string[] GetDependencies() { return null; }
	}

  	internal sealed class FORMRECTTagResolver : FORMRECTResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.UserMode, 0) == 0)
			{
				return true;
			}
			return false;
		}
		
		public string[] GetDependencies() { return null; }
	}

  	/// <summary>
  	/// Defaults to false and is always hidden; FromStyle below is identical.
  	/// </summary>
  	internal sealed class FORMRECTFromDefaultResolver : FORMRECTResourceResolverBase, IDefaultResolver, IVisibleResolver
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
		
		public string[] GetDependencies() { return null; }
	}

  	internal sealed class FORMRECTFromStyleResolver : FORMRECTResourceResolverBase, IDefaultResolver, IVisibleResolver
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
		
		public string[] GetDependencies() { return null; }
	}

  	/// <summary>
  	/// Follows the same rule as Tag and Enabled: it applies only when the context's UserMode is 0.
  	/// </summary>
  	internal sealed class FORMRECTPROP_RNT_CAPTIONResolver : FORMRECTResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.UserMode, 0) == 0)
			{
				return true;
			}
			return false;
		}
		
		public string[] GetDependencies() { return null; }
	}

  	internal sealed class FORMRECTEnabledResolver : FORMRECTResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.UserMode, 0) == 0)
			{
				return true;
			}
			return false;
		}
		
		public string[] GetDependencies() { return null; }
	}

  	/// <summary>
  	/// Defaults to true, the same default the FORMLINE loader declares for its visible property.
  	/// </summary>
  	internal sealed class FORMRECTvisibleResolver : FORMRECTResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) 
		{
			value = true;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// && binds tighter than ||, so this applies when UserMode is 0, or when the control is
			// an SD control and UserMode is 1. For example, UserMode 1 with idIsSDControl false
			// gives false, while UserMode 0 applies whatever idIsSDControl is.
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.UserMode, 0) == 0 ||
				TypedCompareFromContext<bool>(propertyBag, WebFormProperties.idIsSDControl, true) == 0 &&
				TypedCompareFromContext<int>(propertyBag, WebFormProperties.UserMode, 1) == 0)
			{
				return true;
			}
			return false;
		}
		
		public string[] GetDependencies() { return null; }
	}

  	internal sealed class FORMRECTBorderStyleResolver : FORMRECTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) 
		{
			// The default 1 is Single in m_values below, and BorderWidth is visible only while
			// BorderStyle holds this value.
			value = 1;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden only when FormType is Text, which is why FormType is the single dependency
			// listed below.
			if (TypedCompare<string>(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.UserMode, 1) == 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The choices are 0 None, 1 Single and 2 3D. This static array is shared by all instances
		/// and returned directly from GetValues, so every caller receives the same array.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem(0, "None"),
			new ValuesItem(1, "Single"),
			new ValuesItem(2, "3D")};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Only one value from the table may be chosen at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		
		private static string[] m_dependencies = new string[] {"FormType"};
		public string[] GetDependencies() { return m_dependencies; }
	}

  	internal sealed class FORMRECTBorderWidthResolver : FORMRECTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) 
		{
			value = 1;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Visible only while BorderStyle equals 1, Single; for example, 0 None or 2 3D hides
			// it.
			if (TypedCompare<int>(propertyBag, "BorderStyle", 1) != 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies whenever FormType is anything other than Text; both properties read here
			// appear in the dependency list.
			if (TypedCompare<string>(propertyBag, "FormType", "Text") != 0)
			{
				return true;
			}
			return false;
		}
		
		private static string[] m_dependencies = new string[] {"BorderStyle", "FormType"};
		public string[] GetDependencies() { return m_dependencies; }
	}

  	internal sealed class FORMRECTBackColorResolver : FORMRECTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) 
		{
			// Parses Transparent with ColorConverter under the invariant culture, which yields a
			// boxed Color; ForeColor below does the same with WindowText.
			value = new ColorConverter().ConvertFromInvariantString("Transparent");
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden for eight attribute types (BitMap, Image, Video, Audio, Varbinary,
			// Fixedbinary, Multimedia and Drawing) and for abstract layout controls in UserMode 1;
			// any other context shows it. Every check returns false on its first match, so the
			// order of the checks does not change the result.
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.AttType, (int)DBMS.eAttributeType.BitMap) == 0 ||
				TypedCompareFromContext<int>(propertyBag, WebFormProperties.AttType, (int)DBMS.eAttributeType.Image) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext<bool>(propertyBag, WebFormProperties.IsAbstractLayoutControl, true) == 0 && 
				TypedCompareFromContext<int>(propertyBag, WebFormProperties.UserMode, 1) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.AttType, (int)DBMS.eAttributeType.Video) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.AttType, (int)DBMS.eAttributeType.Audio) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.AttType, (int)DBMS.eAttributeType.Varbinary) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.AttType, (int)DBMS.eAttributeType.Fixedbinary) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.AttType, (int)DBMS.eAttributeType.Multimedia) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.AttType, (int)DBMS.eAttributeType.Drawing) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies unless FormType is Text, which is the exact complement of ForeColorText's
			// rule.
			if (TypedCompare<string>(propertyBag, "FormType", "Text") != 0)
			{
				return true;
			}
			return false;
		}
		
		private static string[] m_dependencies = new string[] {"AttID", "FormType"};
		public string[] GetDependencies() { return m_dependencies; }
	}

  	internal sealed class FORMRECTForeColorResolver : FORMRECTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) 
		{
			value = new ColorConverter().ConvertFromInvariantString("WindowText");
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Uses the same visibility rule as BackColor, check for check.
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.AttType, (int)DBMS.eAttributeType.BitMap) == 0 ||
				TypedCompareFromContext<int>(propertyBag, WebFormProperties.AttType, (int)DBMS.eAttributeType.Image) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext<bool>(propertyBag, WebFormProperties.IsAbstractLayoutControl, true) == 0 && 
				TypedCompareFromContext<int>(propertyBag, WebFormProperties.UserMode, 1) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.AttType, (int)DBMS.eAttributeType.Video) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.AttType, (int)DBMS.eAttributeType.Audio) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.AttType, (int)DBMS.eAttributeType.Varbinary) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.AttType, (int)DBMS.eAttributeType.Fixedbinary) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.AttType, (int)DBMS.eAttributeType.Multimedia) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext<int>(propertyBag, WebFormProperties.AttType, (int)DBMS.eAttributeType.Drawing) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare<string>(propertyBag, "FormType", "Text") != 0)
			{
				return true;
			}
			return false;
		}
		
		private static string[] m_dependencies = new string[] {"AttID", "FormType"};
		public string[] GetDependencies() { return m_dependencies; }
	}

  	internal sealed class FORMRECTForeColorTextResolver : FORMRECTResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) 
		{
			// Returns the string Lime, the same default the FORMLINE loader gives its
			// ForeColorText.
			value = "Lime";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies only when FormType is Text. For a FormType of Text, ForeColor and BackColor
			// stop applying and this resolver applies; for any other FormType the reverse holds.
			if (TypedCompare<string>(propertyBag, "FormType", "Text") == 0)
			{
				return true;
			}
			return false;
		}
		
		private static string[] m_dependencies = new string[] {"FormType"};
		public string[] GetDependencies() { return m_dependencies; }
	}

  	/// <summary>
  	/// Left and Top both default to 10 and declare no dependencies.
  	/// </summary>
  	internal sealed class FORMRECTLeftResolver : FORMRECTResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) 
		{
			value = 10;
			return true;
		}

		public string[] GetDependencies() { return null; }
	}

  	internal sealed class FORMRECTTopResolver : FORMRECTResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) 
		{
			value = 10;
			return true;
		}

		public string[] GetDependencies() { return null; }
	}
    #endregion
}
