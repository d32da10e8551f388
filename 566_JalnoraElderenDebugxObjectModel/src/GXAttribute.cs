/*
 * Holds one attribute of an owning GXObject and fills it from a parsed Fact. Both FromFact
 * overloads go through FromFactInternal: the instance one refills this object, and the static one
 * builds a new attribute for the given owner.
 */
using Jalnora.Elderen.Debugx;
using Jalnora.Elderen.Debugx.SpcParser;
namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public class GXAttribute
	{
		private GXObject m_owner;
		private string m_name;
		private string m_description;
		private GXDataType m_datatype;
		private int m_number;
		private string m_picture;
		public GXAttribute(GXObject owner)
		{
			this.m_owner = owner;
		}
		public GXObject Owner
		{
			get
			{
				return this.m_owner;
			}
		}
		public string Name
		{
			get
			{
				return this.m_name;
			}
			set
			{
				this.m_name = value;
			}
		}
		public string Description
		{
			get
			{
				return this.m_description;
			}
			set
			{
				this.m_description = value;
			}
		}
		public GXDataType DataType
		{
			get
			{
				return this.m_datatype;
			}
			set
			{
				this.m_datatype = value;
			}
		}
		public int Number
		{
			get
			{
				return this.m_number;
			}
			set
			{
				this.m_number = value;
			}
		}
		public string Picture
		{
			get
			{
				return this.m_picture;
			}
			set
			{
				this.m_picture = value;
			}
		}
		public void FromFact(Fact attri_i)
		{
			GXAttribute.FromFactInternal(this, attri_i);
		}
		public static GXAttribute FromFact(Fact attri_i, GXObject owner)
		{
			var result = new GXAttribute(owner);
			GXAttribute.FromFactInternal(result, attri_i);
			return result;
		}
		private static void FromFactInternal(GXAttribute attribute, Fact attri_i)
		{
			// Argument 0 is the number as text. Argument 1 is a list holding the rest: position 0
			// is the name, 1 to 3 are the data type parts, 4 is the picture and 6 is the
			// description.
			string value = ((FactSimpleArgument)attri_i.Arguments[0]).Value;
			FactArgument factArgument = ((FactListArgument)attri_i.Arguments[1]).Arguments[1];
			FactSimpleArgument factSimpleArgument = (FactSimpleArgument)((FactListArgument)attri_i.Arguments[1]).Arguments[2];
			FactSimpleArgument factSimpleArgument2 = (FactSimpleArgument)((FactListArgument)attri_i.Arguments[1]).Arguments[3];

			string value2;
			// The description slot may hold a plain value or a nested Fact, whose first argument
			// holds the text; any other shape throws an invalid cast.
			if (((FactListArgument)attri_i.Arguments[1]).Arguments[6] is FactSimpleArgument)
			{
				value2 = ((FactSimpleArgument)((FactListArgument)attri_i.Arguments[1]).Arguments[6]).Value;
			}
			else
			{
				value2 = ((FactSimpleArgument)((Fact)((FactListArgument)attri_i.Arguments[1]).Arguments[6]).Arguments[0]).Value;
			}
			string value3 = ((FactSimpleArgument)((FactListArgument)attri_i.Arguments[1]).Arguments[4]).Value;
			// All reads and casts come before the first assignment. A malformed fact, or a
			// non-numeric number rejected by int.Parse, therefore throws without changing the
			// attribute.
			attribute.Number = int.Parse(value);
			attribute.Name = ((FactSimpleArgument)((FactListArgument)attri_i.Arguments[1]).Arguments[0]).Value;
			attribute.Description = value2;
			attribute.DataType = GXDataType.ParseVariableDataType(factArgument, factSimpleArgument, factSimpleArgument2);
			attribute.Picture = value3;
		}
	}
}
