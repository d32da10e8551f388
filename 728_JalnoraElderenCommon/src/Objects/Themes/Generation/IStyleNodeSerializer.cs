using System.IO;

namespace Jalnora.Elderen.Common.Objects.Themes.Generation
{
	/// <summary>
	/// Writes the CSS of one node of a style graph.
	/// </summary>
	public interface IStyleNodeSerializer
	{
		void Serialize(TextWriter writer, StyleGraphNode node, bool forDesigner);
	}
}
