/*
 * Describes an editor over a diagram Graph that loads a graph, saves changed modules, tracks a
 * dirty flag and signals after closing.
 */
using System;

namespace Jalnora.Elderen.Common.Parts.Diagram
{
	public interface IDiagramEditor
	{
		Graph Graph { get; }

		void LoadFromGraph(Graph graph);

		void SaveChangedModules();

		bool IsDirty { get; set; }

		event EventHandler<EventArgs> AfterCloseEditor;
	}
}
