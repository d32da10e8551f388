// Written from its callers (no part holds it): what the Work With elements and actions define their
// variables through (ParameterElement.DefineVariable, FilterElement.DefineVariables and the action
// implementations' DefineVariables). It wraps the variable definitions of Jalnora.Elderen.Common's
// Variables helper and keeps the names it has defined for one object, so that a variable two
// elements need is defined once; AutoDefined defines a variable the action's code uses when an
// attribute of the same name gives its type.
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Patterns.WorkWith
{
	/// <summary>
	/// The variable definitions of one generated object; each variable is defined once, names
	/// compared ignoring case. A variable already defined gives an empty definition.
	/// </summary>
	public class VariablesWrapper
	{
		private readonly HashSet<string> m_Defined = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// True when <paramref name="name"/> has been defined through this wrapper.
		/// </summary>
		public bool IsDefined(string name)
		{
			return m_Defined.Contains(Variables.VariableId(name));
		}

		public string Basic(string name, string description, eDBType type)
		{
			return Basic(name, description, type, null, null, null, null);
		}

		public string Basic(string name, string description, eDBType type, int? length, int? decimals, bool? signed, Dictionary<string, object> properties)
		{
			if (!Define(name))
				return string.Empty;
			return Variables.Basic(name, description, type, length, decimals, signed, properties);
		}

		public string BasedOnAttribute(string name, string attributeName)
		{
			return BasedOnAttribute(name, attributeName, null);
		}

		public string BasedOnAttribute(string name, string attributeName, Dictionary<string, object> properties)
		{
			if (!Define(name))
				return string.Empty;
			return Variables.BasedOnAttribute(name, attributeName, properties);
		}

		public string BasedOnDomain(string name, Domain domain)
		{
			return BasedOnDomain(name, domain.Name, null);
		}

		public string BasedOnDomain(string name, string domainName, Dictionary<string, object> properties)
		{
			if (!Define(name))
				return string.Empty;
			return Variables.BasedOnDomain(name, domainName, properties);
		}

		/// <summary>
		/// Defines the variable <paramref name="name"/> on the attribute of the same name when the
		/// model has one; null when it has none or the variable is already defined.
		/// </summary>
		public string AutoDefined(KBModel model, string name)
		{
			string id = Variables.VariableId(name);
			if (IsDefined(id) || Attribute.Get(model, id) == null)
				return null;
			return BasedOnAttribute(id, id);
		}

		private bool Define(string name)
		{
			return m_Defined.Add(Variables.VariableId(name));
		}
	}
}
