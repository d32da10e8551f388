/*
 * Defines the label property resolvers on a shared base that lazily creates one ResourceManager.
 * RPT_TEXT_MODE drives most behavior. The width default and the read-only and visible answers of
 * the eight styling resolvers (colors, borders, alignment, font, word wrap) all compare it with
 * true through TypedCompare, and each of these lists it as its single dependency. Id, Visible and
 * Text Mode itself are always hidden. The rest return fixed defaults, while Name and Height only
 * report no dependencies.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	//-- START-CONTROL-RESOLVER-CODE (ResourceManagerResolver) --START-CONTROL-RESOLVER-CODE --
	internal class RPT_LABELResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one instance is shared by every resolver class derived from this base.
		/// </summary>
		private static ResourceManager m_ResourceManager;
		
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// Built on the first call only and bound to the assembly of the runtime type,
				// which is this assembly for each subclass here.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}

			return m_ResourceManager;
		}
	}

	internal sealed class RPT_LABELRPT_TEXT_MODEResolver : RPT_LABELResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Always false, so the text mode switch never shows, even though the styling resolvers
			// all depend on it.
			return false;
		}

		public string[] GetDependencies()
		{
			// Null, not an empty array, means no dependencies for this and the other resolvers
			// that return it.
			return null;
		}
	}

	internal sealed class RPT_LABELRPT_INTERNAL_NAMEResolver : RPT_LABELResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class RPT_LABELRPT_IDResolver : RPT_LABELResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 1;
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

	internal sealed class RPT_LABELRPT_VISIBLEResolver : RPT_LABELResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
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

	internal sealed class RPT_LABELRPT_TEXTResolver : RPT_LABELResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Text";
			return true;
		}
		
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class RPT_LABELRPT_XResolver : RPT_LABELResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}
		
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class RPT_LABELRPT_YResolver : RPT_LABELResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}
		
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class RPT_LABELRPT_WIDTHResolver : RPT_LABELResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Static and shared by all instances. It names RPT_TEXT_MODE, the one property the width
		/// default reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "RPT_TEXT_MODE" };
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Unlike the image width, this reads RPT_TEXT_MODE from the property bag. With text
			// mode true the comparison returns 0, value is 10 and the result is true. With text
			// mode false, value is 100 and the result is false.
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				value = 10;
				return true;
			}
			value = 100;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class RPT_LABELRPT_HEIGHTResolver : RPT_LABELResourceResolverBase
	{
		/// <summary>
		/// Implements no default, read-only or visibility interface; it only reports null
		/// dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class RPT_LABELRPT_FORECOLORResolver : RPT_LABELResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "RPT_TEXT_MODE" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A new ColorConverter parses the invariant name Black into a Color on each call, so
			// this default is a Color while the definition's DefaultValue is the string.
			value = new System.Drawing.ColorConverter().ConvertFromInvariantString("Black");
			return true;
		}
		
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Read-only and visible are exact opposites here. With text mode true, IsReadOnly is
			// true and IsVisible is false; with text mode false, the property is editable and
			// shown.
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return true;
			}
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class RPT_LABELRPT_BACKCOLORResolver : RPT_LABELResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "RPT_TEXT_MODE" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Parses Transparent into a Color on each call.
			value = new System.Drawing.ColorConverter().ConvertFromInvariantString("Transparent");
			return true;
		}
		
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return true;
			}
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class RPT_LABELRPT_BORDERSResolver : RPT_LABELResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "RPT_TEXT_MODE" };
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The borders default is the string None, not an RptBorder value.
			value = "None";
			return true;
		}
		
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return true;
			}
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class RPT_LABELRPT_BORDERWIDTHResolver : RPT_LABELResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "RPT_TEXT_MODE" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Fixed width of 1, matching the definition default.
			value = 1;
			return true;
		}
		
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return true;
			}
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class RPT_LABELRPT_BORDERCOLORResolver : RPT_LABELResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "RPT_TEXT_MODE" };
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Same parse of Black as the text color resolver, giving a fresh Color on each call.
			value = new System.Drawing.ColorConverter().ConvertFromInvariantString("Black");
			return true;
		}
		
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return true;
			}
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class RPT_LABELRPT_ALIGNMENTResolver : RPT_LABELResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "RPT_TEXT_MODE" };
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "TopLeft";
			return true;
		}
		
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return true;
			}
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Checked before text mode. When AttType from the context compares equal to 45,
			// alignment is hidden even with text mode false.
			if (TypedCompareFromContext(propertyBag, "AttType", 45) == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class RPT_LABELRPT_FONTResolver : RPT_LABELResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "RPT_TEXT_MODE" };
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Returned as the same single string the definition uses as its default.
			value = "Microsoft Sans Serif,8";
			return true;
		}
		
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return true;
			}
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class RPT_LABELRPT_WORDWRAPResolver : RPT_LABELResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "RPT_TEXT_MODE" };
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Word wrap defaults to off.
			value = false;
			return true;
		}
		
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return true;
			}
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The same text-mode check as IsReadOnly, with the opposite result.
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	//-- END-CONTROL-RESOLVER-CODE --

	//-- START-CONTROL-RESOURCE-KEY-STRINGS (ResourceManager) --START-CONTROL-RESOURCE-KEY-STRINGS --
	//-- END-CONTROL-RESOURCE-KEY-STRINGS --
}
