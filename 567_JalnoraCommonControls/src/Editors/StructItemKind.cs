namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// The kind of a structured item; each editor keeps one instance per kind and compares them by
	/// reference. Any matches every kind when iterating, None stands for no kind.
	/// </summary>
	public class StructItemKind
	{
		public static readonly StructItemKind Any = new StructItemKind("Any");
		public static readonly StructItemKind None = new StructItemKind("None");

		string m_Id;
		string m_Description;

		public StructItemKind(string id) : this(id, id) { }

		public StructItemKind(string id, string description)
		{
			m_Id = id;
			m_Description = description;
		}

		public string Id
		{
			get { return m_Id; }
		}

		public string Description
		{
			get { return m_Description; }
		}

		public bool Matches(StructItemKind kind)
		{
			return this == Any || kind == Any || this == kind;
		}

		public override string ToString()
		{
			return m_Description;
		}
	}
}
