using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Integration point for external plugins with the Export/Import of SD files.
	/// </summary>
	public interface ISupportKnowledgeManager
	{
		/// <summary>
		/// Resolver used for references; it can be set by the knowledge manager.
		/// </summary>
		IReferenceResolver ReferenceResolver { get; set; }

		/// <summary>
		/// Lets a plugin add entities to the export list before export runs.
		/// </summary>
		void ExtendExportObjectList(IList<Entity> list, ExportOptions options);

		/// <summary>
		/// Setting cancel to true skips importing the item; messages collects any output.
		/// </summary>
		void BeforeImportObject(IExportItem item, out bool cancel, OutputMessages messages);
		void OnStartImporting();
		void OnFinishImporting();
	}
}
