namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// BuildItem metadata property.
	/// </summary>
	public class MetaProperty
	{
		private string m_Name;
		private object m_Value;
		/// <summary>
		/// Creates a new metadata property.
		/// </summary>
		/// <param name="name">Name of the property.</param>
		/// <param name="value">Value of the property.</param>
		public MetaProperty(string name, object value)
		{
			// Value is kept as object, so callers may store non-string values even though
			// BuildItem only adds strings.
			Name = name;
			Value = value;
		}

		/// <summary>
		/// Gets the name of the property.
		/// </summary>
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		/// <summary>
		/// Gets the value of the property.
		/// </summary>
		public object Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
