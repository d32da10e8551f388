using System.Collections.Generic;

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

		/// <summary>
		/// The kinds an item of this kind may hold, in the order they go under it (the editors'
		/// ItemKind classes fill them).
		/// </summary>
		public List<StructItemKind> Children { get; } = new List<StructItemKind>();

		/// <summary>
		/// The kind of a virtual item (a label row, e.g. "Parameters"), holding items of the kinds given
		/// (344's VirtualItem).
		/// </summary>
		public static StructItemKind Virtual(string id, string description, IEnumerable<StructItemKind> childrenKinds)
		{
			StructItemKind kind = new StructItemKind(id, description);
			if (childrenKinds != null)
				kind.Children.AddRange(childrenKinds);
			return kind;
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
