/*
 * Describes a domain as a type whose members are its enumerated values plus the members of a
 * shared language class. The constructor builds one property per enum value, quoting and
 * shortening string values for display, and GetPEMsByType yields these before the class members.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Types
{
	public class DomainClassDefinition : KBObjectTypedDefinition
	{
		private List<SimplePropertyDefinition> m_Properties;

		public DomainClassDefinition(Jalnora.Elderen.Common.Objects.Domain dom)
			: base(dom)
		{
			// m_Properties stays null when the domain has no enumerated values, and GetPEMsByType
			// then skips it.
			EnumValues domainValues = dom.GetPropertyValue("IDEnumDefinedValues") as EnumValues;
			if (domainValues != null && domainValues.Values != null && domainValues.Values.Count > 0)
			{
				eDBType type = (eDBType)dom.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE").DataType;
				bool isString = type == eDBType.CHARACTER || type == eDBType.VARCHAR || type == eDBType.LONGVARCHAR;

				m_Properties = new List<SimplePropertyDefinition>();
				foreach (EnumValue value in domainValues.Values)
				{
					string start = value.Value;

					if (isString)
					{
						// A 40-character string value becomes a quoted string of its first 29
						// characters followed by an ellipsis; 30 characters or fewer are only
						// quoted.
						if (start.Length > 30)
							start = "\"" + start.Substring(0, 29) + "…\"";
						else
							start = "\"" + start + "\"";
					}

					SimplePropertyDefinition dvpd = new SimplePropertyDefinition(value.Name, value.Description);
					dvpd.Value = start;

					m_Properties.Add(dvpd);
				}
			}
		}

		public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			if (type == PEMType.Property || type == PEMType.Any)
			{
				// Enum-value properties are yielded for any modifier except Public.
				if (m_Properties != null && modifier != PEMModifier.Public)
					foreach (SimplePropertyDefinition item in m_Properties)
						yield return item;
			}
			// Members of the class with id 0xF9 are appended for every request type; if the
			// language manager returns no class, only the enum values are yielded.
			ITypedObjectInfo number = DataTypeProvider.GetProvider(this.Model).LanguageManager.GetClassById(this.Model, 0xF9);
			if (number != null)
				foreach (IMemberInfo mi in number.GetPEMsByType(type, modifier, flags))
					yield return mi;
		}
	}
}
