/*
 * Offers two choices for how a collection is written, Wrapped or Sequence, with Wrapped as the
 * default. The setting applies only when AttCollection compares equal to true. AttCollection is
 * also reported as its single dependency.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMidWRAPPEDJSONCOLLECTIONResolver : SDTITEMResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("idXmlCollectionWrapped", "Wrapped"), new ValuesItem("idXmlCollectionSequence", "Sequence") };
		/// <summary>
		/// Names AttCollection, the only property IsApplicable reads. GetDependencies returns this
		/// same array.
		/// </summary>
		private static string[] m_dependencies = new string[] { "AttCollection" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the first entry's identifier, not its display label.
			value = "idXmlCollectionWrapped";
			return true;
		}

		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// A zero result from TypedCompare is the only applicable case. Any other result makes
			// the setting inapplicable.
			if (TypedCompare(propertyBag, "AttCollection", true) == 0)
			{
				return true;
			}
			return false;
		}
		

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			// Wrapped and Sequence exclude each other, so only one can be picked.
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
