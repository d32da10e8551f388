/*
 * Name and value pair parsed from a sub-template's property text by
 * TemplateObjectSubTemplate.AddProperty; both fields stay null with the parameterless constructor.
 */
namespace Jalnora.TemplateEngine
{
	public class TemplateObjectSubProperty
	{
		string name;
		string objectValue;

		public TemplateObjectSubProperty(){}
		public virtual string Name
		{
			get{return name;}
			set{name = value;}
		}
		public virtual string ObjectValue
		{
			get{return objectValue;}
			set{objectValue = value;}
		}

		public TemplateObjectSubProperty(string name, string objectValue)
		{
			this.name = name;
			ObjectValue = objectValue;
		}
	}
}
