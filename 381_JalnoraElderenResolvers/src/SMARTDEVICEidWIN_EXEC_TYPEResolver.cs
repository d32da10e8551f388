/*
 * Resolves a choice among three fixed execution targets, defaulting to the local-machine entry.
 * The property is visible unless TypedCompare of WINDOWS against false returns 0. GetValues
 * returns the shared static table, and the name/value conversions use base-class helpers over that
 * same table.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEidWIN_EXEC_TYPEResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IValuesResolver,IVisibleResolver
	{
		/// <summary>
		/// Each item pairs a stored identifier with its display text, and the default returned by
		/// GetDefaultValue is the first identifier.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("idWINEXEC_TYPE_LocalMachine", "Local Machine"),
				new ValuesItem("idWINEXEC_TYPE_Device", "Phone"),
				new ValuesItem("idWINEXEC_TYPE_Emulator", "Emulator")
			};

		static private string[] m_dependencies = new string[] { "WINDOWS" };

		#region IResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idWINEXEC_TYPE_LocalMachine";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "WINDOWS", false) == 0)
				return false;
			return true;
		}
		#endregion IResolver Members

		#region IValuesResolver Members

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
			return m_dependencies;
		}
		#endregion IValuesResolver Members
	}
}
