/*
 * Form element bound to an Attribute that reads its name, its referenced attribute and its control
 * type from stored properties, and is accepted on every form type.
 */
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	[KmwElement(Name="DataEntry")]
	public class AttributeElement : BindableElement<Attribute>
	{
		internal AttributeElement(Attribute att)
			: base(att, "FORMATT")
		{
		}

		public override string Name
		{
			get { return GetPropertyValue<string>("Name"); }
			set { SetPropertyValue("Name", value); }
		}

		public CustomTypes.AttributeVariableReference Attribute
		{
			// The as cast yields null when AttID is unset or holds another type, and AttributeId
			// then reports 0.
			get { return this["AttID"] as CustomTypes.AttributeVariableReference; }
		}

		public override int AttributeId
		{
			get
			{
				CustomTypes.AttributeVariableReference att = this.Attribute;
				if (att != null)
					return att.Identifier;
				else
					return 0;
			}
		}

		public override RuntimeControlType Type
		{
			get
			{
				return (RuntimeControlType)this["ControlType"];
			}
		}
		
		public override bool IsValidFor(FormType type)
		{
			return true;
		}
	}   
}
