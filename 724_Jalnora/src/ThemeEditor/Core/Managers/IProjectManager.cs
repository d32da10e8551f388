using System;
using Jalnora.Architecture.Common.Events;

namespace Jalnora.ThemeEditor.Core.Managers
{
	/// <summary>
	/// Handles the operations that can be performed in a project
	/// </summary>
	public interface IProjectManager
	{
		/// <summary>
		/// Occurs before the KB is closed
		/// </summary>
		event EventHandler<KBCancelEventArgs> BeforeCloseKB;
		
		/// <summary>
		/// Creates a new theme editor project
		/// </summary>
		/// <param name="options">Project creation options</param>
		void CreateProject(KBCreationOptions options);

		/// <summary>
		/// Closes the current project, if any
		/// </summary>
		/// <returns>True if project is closed, false otherwise</returns>
		bool CloseProject();
	}
}
