namespace GXKnowledgeBase
{
	/// <summary>
	/// Information about a domain.
	/// </summary>
	public sealed class GXDomain : GXObject, IGXObjectTyped
	{
		/// <summary>
		/// Type, length, decimals and sign are set after construction by whoever loads the domain;
		/// the constructor leaves them at default values.
		/// </summary>
		DataType m_Type;
		int m_Length, m_Decimals;
		bool m_Signed;
		internal GXDomain(int model, int id, string name)
			: base(model, GXClass.Domain, id, name)
		{
		}
		/// <summary>
		/// Gets or sets the domain's type.
		/// </summary>
		public DataType Type
		{
			get { return m_Type; }
			set { m_Type = value; }
		}
		/// <summary>
		/// Gets or sets the domain's length.
		/// </summary>
		public int Length
		{
			get { return m_Length; }
			set { m_Length = value; }
		}
		/// <summary>
		/// Gets or sets the domain's decimals.
		/// </summary>
		public int Decimals
		{
			get { return m_Decimals; }
			set { m_Decimals = value; }
		}
		/// <summary>
		/// Gets or sets the domain's signed property.
		/// </summary>
		public bool Signed
		{
			get { return m_Signed; }
			set { m_Signed = value; }
		}
	}
}
