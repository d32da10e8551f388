// Written from its callers: the CreatePropertiesTable method TemplateGenerator builds for each
// template declares one PropertySpec per Property directive (name, type, category, description,
// and EditorTypeName when the directive names an editor).
namespace Jalnora.Helper
{
	using System;

	/// <summary>
	/// The declaration of one property of a PropertyTable.
	/// </summary>
	[Serializable]
	public class PropertySpec
	{
		string m_Name;
		string m_TypeName;
		string m_Category;
		string m_Description;

		/// <summary>The name of the type of the property's editor, or null.</summary>
		public string EditorTypeName;

		public PropertySpec(string name, Type type, string category, string description)
		{
			m_Name = name;
			m_TypeName = type.AssemblyQualifiedName;
			m_Category = category;
			m_Description = description;
		}

		public string Name
		{
			get { return m_Name; }
		}

		/// <summary>The assembly-qualified name of the property's type.</summary>
		public string TypeName
		{
			get { return m_TypeName; }
		}

		public string Category
		{
			get { return m_Category; }
		}

		public string Description
		{
			get { return m_Description; }
		}
	}
}
