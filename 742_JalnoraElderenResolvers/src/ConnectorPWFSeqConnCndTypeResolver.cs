using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Class representing resource resolvers for property "PWFSeqConnCndType" 
	/// </summary>
	/// <remarks>
	/// No remarks.
	/// </remarks>
	internal sealed class ConnectorPWFSeqConnCndTypeResolver : ConnectorResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IValuesResolver
	{
		#region Public Methods
		/// <summary>
		/// Gets the default value that is automatically assigned to a property when 
		/// adding a new instance of a KBObject Part.
		/// </summary>
		/// <param name="propertyBag">
		/// 	Set of property values (IProeprtyBag) with dependencies.
		/// </param>
		/// <param name="value">
		/// Default value.
		/// </param>
		/// <returns>
		/// Returns true if there is a default value.
		/// </returns>
		/// <remarks>
		/// No remarks.
		/// </remarks>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// "R" is the first entry in m_values and the loader's DefaultValue; changing one
			// without the others makes new connectors start with different values.
			value = "R";
			return true;
		}

		/// <summary>
		/// Code/label pairs; PWFSeqConnCndRuleTxt shows only for "R" and PWFSeqConnCndPrg only for
		/// "P".
		/// </summary>
		static ValuesItem[] m_values = { new ValuesItem("R", "Rule"), new ValuesItem("P", "Procedure"), new ValuesItem("D", "Default") };

		/// <summary>
		/// Gets the values to put inside the combo list.
		/// </summary>
		/// <param name="propertyBag">
		/// 	Set of all properties (IPropertyBag).
		/// </param>
		/// <returns>
		/// 	List of strings (IEnumerable`1).
		/// </returns>
		/// <remarks>
		/// Called when the editor is open in order to populate its values.
		/// </remarks>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// The same static array is returned on every call, whatever the property bag holds.
			return m_values;
		}

		/// <summary>
		/// Returns the name corresponding to the value.
		/// </summary>
		/// <param name="name">
		/// 	Name to obtain the value from (String).
		/// </param>
		/// <returns>
		/// 	value of the object (Object).
		/// </returns>
		/// <remarks>
		/// No remarks.
		/// </remarks>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		/// <summary>
		/// Returns the value corresponding to the name.
		/// </summary>
		/// <param name="value">
		/// 	Value to use to obtain the name (Object).
		/// </param>
		/// <returns>
		/// 	String name of the object
		/// </returns>
		/// <remarks>
		/// No remarks.
		/// </remarks>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Retrieves whether exactly equivalent or case insensitive equivalent
		/// values are to be used when the converter value matches an item in the
		/// standard values collection.
		/// </summary>
		/// <returns>
		/// 	Always false: only the listed values are supported.
		/// </returns>
		/// <remarks>
		/// No remarks.
		/// </remarks>
		public bool GetNonExclusiveValuesSupported()
		{
			// False limits the editor to the three listed codes, with no free text.
			return false;
		}

		/// <summary>
		/// Gets a list of pairs resolver/property that identify dependencies of the 
		/// resolver referenced by its argument.
		/// </summary>
		/// <returns>
		/// List of resolver/property pairs that identify dependencies of the 
		/// resolver.
		/// </returns>
		/// <remarks>
		/// No remarks.
		/// </remarks>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
