/*
 * Declares resolvers for a table column element on a common resource base.
 * HTMLTBLCOLResourceResolverBase lazily creates one resource manager and reuses it. The
 * HelpKeyword resolver defaults to 62 and is always hidden. IsAbstractLayoutControl defaults to
 * false and is always read-only and hidden. The id and title resolvers add nothing beyond the
 * base. The align resolver applies the same visibility rule and value filtering as the table
 * cell's align resolver.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Drawing.Design;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Resolvers
{
	#region  "ResourceResolverBase"
		internal class HTMLTBLCOLResourceResolverBase : ResolverBase, IResourceManagerResolver
		{
			/// <summary>
			/// Static, so every resolver deriving from this base shares one manager after the first
			/// call.
			/// </summary>
			private static System.Resources.ResourceManager m_ResourceManager;

			public System.Resources.ResourceManager GetResourceManager()
			{
				if (m_ResourceManager == null)
				{
					// Created on the first call only. It looks up resources named
					// "Jalnora.Elderen.Resolvers.Resources" in the assembly of the resolver's
					// runtime type.
					m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
				}
				return m_ResourceManager;
			}

		}
		#endregion

	#region  "HelpKeywordResolver"
		internal sealed class HTMLTBLCOLHelpKeywordResolver : HTMLTBLCOLResourceResolverBase, IDefaultResolver, IVisibleResolver
		{
			#region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
			value=(object)62;
			return true;
			}
			#endregion
			#region IVisibleResolver Members

			public bool IsVisible(IPropertyBag propertyBag)
			{
				return false;
			}
			#endregion
			public string[] GetDependencies()
			{
				return null;
			}

		}
		#endregion

	#region  "IsAbstractLayoutControlResolver"
		internal sealed class HTMLTBLCOLIsAbstractLayoutControlResolver : HTMLTBLCOLResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
		{
			#region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
			value=(object)false;
			return true;
			}
			#endregion
			#region IReadOnlyResolver Members

			/// <summary>
			/// Always read-only, and IsVisible below always hides it. Its value is therefore only
			/// the false default unless it is set elsewhere.
			/// </summary>
			public bool IsReadOnly(IPropertyBag propertyBag)
			{
				return true;
			}
			#endregion
			#region IVisibleResolver Members

			public bool IsVisible(IPropertyBag propertyBag)
			{
				return false;
			}
			#endregion
			public string[] GetDependencies()
			{
				return null;
			}

		}
		#endregion

	#region  "idResolver"
		internal sealed class HTMLTBLCOLIdResolver : HTMLTBLCOLResourceResolverBase
		{
			public string[] GetDependencies()
			{
				return null;
			}

		}
		#endregion

	#region  "titleResolver"
		internal sealed class HTMLTBLCOLtitleResolver : HTMLTBLCOLResourceResolverBase
		{
			public string[] GetDependencies()
			{
				return null;
			}

		}
		#endregion

	#region  "alignResolver"
		internal sealed class HTMLTBLCOLalignResolver : HTMLTBLCOLResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
		{
			#region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
			value=(object)@"left";
			return true;
			}
			#endregion
			#region IVisibleResolver Members

			public bool IsVisible(IPropertyBag propertyBag)
			{
				// Hidden only when IsAbstractLayoutControl matches true and UserMode matches 1.
				// Any other combination leaves the property visible.
				if (TypedCompare(propertyBag, "IsAbstractLayoutControl", true)==0 && TypedCompareFromContext(propertyBag, "UserMode", 1)==0)
				{
				return false;
			}
				return true;

		}
			#endregion

			#region IValidResolver Members

			/// <summary>
			/// Rejects the six vertical entries and accepts everything else. For example, "middle"
			/// returns false and "center" returns true.
			/// </summary>
			public bool IsValid(IPropertyBag propertyBag, object value)
			{
				if (TypedCompare(propertyBag, value, @"textTop")==0)
				{
				return false;
			}
				if (TypedCompare(propertyBag, value, @"top")==0)
				{
				return false;
			}
				if (TypedCompare(propertyBag, value, @"middle")==0)
				{
				return false;
			}
				if (TypedCompare(propertyBag, value, @"absMiddle")==0)
				{
				return false;
			}
				if (TypedCompare(propertyBag, value, @"bottom")==0)
				{
				return false;
			}
				if (TypedCompare(propertyBag, value, @"absBottom")==0)
				{
				return false;
			}
				return true;

		}

			#endregion

		#region IValuesResolver Members
		static ValuesItem[] m_values = new ValuesItem[] 
			{
				new ValuesItem("center", "Center"),
				new ValuesItem("left", "Left"),
				new ValuesItem("right", "Right"),
				new ValuesItem("textTop", "TextTop"),
				new ValuesItem("top", "Top"),
				new ValuesItem("middle", "Middle"),
				new ValuesItem("absMiddle", "AbsMiddle"),
				new ValuesItem("bottom", "Bottom"),
				new ValuesItem("absBottom", "AbsBottom"),
			};

		static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Filters m_values through IsValid, so only center, left and right are offered, in
			// that order.
			return Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}


		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion

		}
		#endregion

}
