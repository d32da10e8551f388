using System.Xml.Serialization;

// Written from its callers (501's ModelInstance and XmlMergeHelper): a child node rule of a ModelComponent.
namespace Jalnora.Architecture.Common.Services.Comparer
{
	/// <summary>
	/// A child node of a component: the query that selects it and, by its name, the component that
	/// compares it (a leaf compared as text when no component has that name).
	/// </summary>
	public class SingleNode
	{
		[XmlAttribute]
		public string Name { get; set; }

		[XmlText]
		public string Query { get; set; }

		[XmlAttribute]
		public bool TrimSpaces { get; set; }

		[XmlAttribute]
		public bool IgnoreCase { get; set; }
	}
}
