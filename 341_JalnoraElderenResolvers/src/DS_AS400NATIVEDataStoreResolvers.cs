/*
 * Supplies default values, applicability tests, allowed-value lists and visibility for six AS400
 * native datastore properties. The factory in this document registers each resolver under its
 * property name. Each resolver reads the property bag through the base helpers: TypedCompare for
 * the bag's own properties and CompareFromContext for context values such as ADONET_DRIVER and
 * SQLSERVER_VERSION. A result of 0 from either helper counts as a match. Resolvers whose
 * applicability reads ACCESS_TECHNO list it in a static dependency array shared by all instances.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 618
	internal sealed class DS_AS400NATIVECS_PACKAGE400Resolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "gxjava";
			return true;
		}
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			
			// The package name applies only when ACCESS_TECHNO matches JDBC; any other access
			// technology returns false.
			if ((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0))
			{
				return true;
			}
			else
			{
				return false;
				
			}
			
		}

		private static string[] m_dependencies = new string[]{ "ACCESS_TECHNO"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class DS_AS400NATIVECS_PACKGLIB400Resolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "QGPL";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Both conditions must hold: ACCESS_TECHNO is read from the bag, while ADONET_DRIVER
			// comes from the context. The dependency array therefore names only ACCESS_TECHNO.
			if ((TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0) && (CompareFromContext(propertyBag, "ADONET_DRIVER", "HIS") == 0))
			{
				return true;
			}
			else
			{
				return false;

			}

		}

		private static string[] m_dependencies = new string[]{ "ACCESS_TECHNO"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class DS_AS400NATIVEISOLATION_LEVELResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "CR";
			return true;
		}

		/// <summary>
		/// The default "CR" is the first entry, so the default is always one of the offered names.
		/// Each item pairs a stored name with its display text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{ 
			new ValuesItem("CR", "Read Committed"), 
			new ValuesItem("UR", "Read Uncommitted"), 
			new ValuesItem("RR", "Repeatable Read"), 
			new ValuesItem("SE", "Serializable")};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
 			// Name-to-value and value-to-name lookups both go through the base helpers over the
 			// same static array, so the two directions stay consistent.
 			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
 			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			// False means a single isolation level is chosen, never a combination.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DS_AS400NATIVEWAIT_RECORDResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The value is 0 on both branches. The result is true only when the SQLSERVER_VERSION
			// context compares equal to "6".
			if ((CompareFromContext(propertyBag, "SQLSERVER_VERSION", "6") == 0))
			{
				value = 0;
				return true;
			}
			else
			{
				value = 0;
				return false;

			}
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Whenever SQLSERVER_VERSION does not compare equal to "6", the nested test passes and
			// the method returns true. A match on "6" returns false, the same case in which
			// GetDefaultValue reports a default.
			if ((CompareFromContext(propertyBag, "SQLSERVER_VERSION", "6") != 0))
			{
				if ((TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0) || (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0))
				{
					return true;
				}
			}
			
			return false;
				
			
		}

		private static string[] m_dependencies = new string[]{ "ACCESS_TECHNO"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class DS_AS400NATIVELOCK_RETRYResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
			return true;
		}
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applicable for ADONET, ODBC, JDBC or Ruby. Any other ACCESS_TECHNO gets no retry
			// count, even though the default is 10.
			if ((TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0) || (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0) || (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0) || (TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
			{
				return true;
			}
			else
			{
				return false;
				
			}
		}

		private static string[] m_dependencies = new string[]{ "ACCESS_TECHNO"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class DS_AS400NATIVEDB2400_DATE_DATATYPEResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Character";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The property is always hidden, whatever the bag holds. Its default "Character" still
			// maps to the first listed item, shown as Char(8).
			return false;
		}

		private static ValuesItem[] m_values = new ValuesItem[]{ 
			new ValuesItem("Character", "Char(8)"), 
			new ValuesItem("Date", "Date")};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
 			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
 			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
