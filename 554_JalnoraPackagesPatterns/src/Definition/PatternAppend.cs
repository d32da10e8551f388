namespace Jalnora.Packages.Patterns.Definition
{
	/// <summary>
	/// Represents the &lt;append&gt; element in a pattern definition.
	/// </summary>
	public class PatternAppend : PatternDefinitionItem
	{
		private string m_ObjectType;
		private string m_PartType;
		private string m_Template;

		/// <summary>
		/// Attributes that are not present are read as empty strings, since XmlElement.GetAttribute
		/// returns an empty string for them.
		/// </summary>
		internal PatternAppend(PatternDefinition definition, System.Xml.XmlElement appendElement)
			: base(definition)
		{
			Deserialize(appendElement);
		}

		private void Deserialize(System.Xml.XmlElement appendElement)
		{
			m_ObjectType = appendElement.GetAttribute("ObjectType");
			m_PartType = appendElement.GetAttribute("PartType");
			m_Template = appendElement.GetAttribute("Template");
		}

		/// <summary>
		/// Gets the object type to which the content will be appended
		/// </summary>
		public string ObjectType
		{
			get { return m_ObjectType; }
		}

		/// <summary>
		/// Gets the part type to which the content will be appended
		/// </summary>
		public string PartType
		{
			get { return m_PartType; }
		}

		/// <summary>
		/// Gets the template that contains the content to append
		/// </summary>
		public string Template
		{
			get
			{
				return m_Template;
			}
		}
	}
}
