/*
 * Represents one grid column whose name, bound attribute and control type all come from its
 * property bag rather than fixed values, and which is valid in every form type.
 */
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	[KmwElement(Name = "GridColumn")]
	public class GridColumnElement : FormElement
	{
		internal GridColumnElement()
			: base("FORMSFC")
		{
		}

		public override string Name
		{
			get
			{
				// Reads the bag directly, skipping the base class's "" fallback, so an unset name
				// can come back null.
				return GetPropertyValue<string>("Name");
			}
			set
			{
				SetPropertyValue("Name", value);
			}
		}

		public AttributeVariableReference Attribute
		{
			get
			{
				return this["AttID"] as AttributeVariableReference;
			}
		}

		public override int AttributeId
		{
			get
			{
				AttributeVariableReference att = Attribute;
				// An unbound column reports 0, the same value the base class uses.
				if (att != null)
					return att.Identifier;
				return 0;
			}
		}

		public override RuntimeControlType Type
		{
			// Taken from the bag, so a column can report any control type; this throws if
			// "ControlType" is missing or holds a different type.
			get { return (RuntimeControlType)this["ControlType"]; }
		}

		public override bool IsValidFor(FormType type)
		{
			return true;
		}
	}
}
