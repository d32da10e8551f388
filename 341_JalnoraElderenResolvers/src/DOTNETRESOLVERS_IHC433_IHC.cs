/*
 * Describes a hidden cookie same-site setting for four resource kinds (PRC, RPT, TRN and WBP),
 * each offering the same four choices with "Lax" as the default. Each resolver keeps its own
 * static value/display-text table. It converts between names and values by passing that table to
 * the base class helpers GetValue and GetName. The PRC and RPT resolvers apply only when the
 * property bag's CALL_PROTOCOL compares equal to "HTTP", and they declare that property as their
 * one dependency. The TRN and WBP resolvers have no applicability check and return null
 * dependencies, as does the mini-app resolver.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using System.Collections.Generic;
namespace Jalnora.Elderen.Resolvers
{
	#region Resolvers
        internal sealed class MiniAppSuperAppIdentifierResolver : MiniAppResourceResolverBase
        {
           /// <summary>
           /// Returns null, not an empty array: this resolver names no dependencies.
           /// </summary>
           public string[] GetDependencies()
           {
              return null;
           }		
        }
	
	internal sealed class PRCSAMESITE_COOKIEResolver : PRCResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region iDefaultResolver Members

		/// <summary>
		/// Ignores the property bag and always succeeds. The default "Lax" is one of the values
		/// listed in m_values.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Lax";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		/// <summary>
		/// Always false, whatever the property bag holds, so the setting is hidden in every
		/// context.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// A zero result from TypedCompare means CALL_PROTOCOL matched "HTTP". Any non-zero
			// result, such as for another protocol, makes the setting not applicable.
			if (TypedCompare(propertyBag, "CALL_PROTOCOL", "HTTP") != 0)
				return false;

			return true;
		}

		#endregion

		#region iValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Returns the shared static array itself, so every call yields the same instance.
			return m_values;
		}

		#endregion

		/// <summary>
		/// Only the first entry's display text differs from its value: "Unspecified" is shown as
		/// "Do not specify".
		/// </summary>
		private static ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem("Unspecified","Do not specify")
				,new ValuesItem("None","None")
				,new ValuesItem("Lax","Lax")
				,new ValuesItem("Strict","Strict")
				};

		#region IResolver Members
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// False: only one of the listed values can be chosen at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Lists CALL_PROTOCOL, the only property IsApplicable reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "CALL_PROTOCOL" };

		#endregion
	}
	
	/// <summary>
	/// Behaves the same as the PRC resolver, including the HTTP-only applicability check, but
	/// derives from the RPT base class.
	/// </summary>
	internal sealed class RPTSAMESITE_COOKIEResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region iDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Lax";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Same rule as the PRC resolver: any non-zero comparison with "HTTP" makes the setting
			// not applicable.
			if (TypedCompare(propertyBag, "CALL_PROTOCOL", "HTTP") != 0)
				return false;

			return true;
		}

		#endregion

		#region iValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		#endregion

		private static ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem("Unspecified","Do not specify")
				,new ValuesItem("None","None")
				,new ValuesItem("Lax","Lax")
				,new ValuesItem("Strict","Strict")
				};

		#region IResolver Members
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

		private static string[] m_dependencies = new string[] { "CALL_PROTOCOL" };

		#endregion
	}
	
	/// <summary>
	/// Does not implement IApplyResolver, so no protocol check limits where this setting applies.
	/// </summary>
	internal sealed class TRNSAMESITE_COOKIEResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region iDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Lax";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region iValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		#endregion

		private static ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem("Unspecified","Do not specify")
				,new ValuesItem("None","None")
				,new ValuesItem("Lax","Lax")
				,new ValuesItem("Strict","Strict")
				};

		#region IResolver Members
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
			// Null because no property is consulted, unlike the PRC and RPT resolvers.
			return null;
		}


		#endregion
	}
	
	/// <summary>
	/// Same as the TRN resolver: no applicability check, hidden, with "Lax" as the default.
	/// </summary>
	internal sealed class WBPSAMESITE_COOKIEResolver : WBPResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region iDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Lax";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region iValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		#endregion

		private static ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem("Unspecified","Do not specify")
				,new ValuesItem("None","None")
				,new ValuesItem("Lax","Lax")
				,new ValuesItem("Strict","Strict")
				};

		#region IResolver Members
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
			// Null, as nothing in the property bag is read.
			return null;
		}

		#endregion
	}
	
	#endregion
}
