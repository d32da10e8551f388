/*
 * Holds one process-wide project manager and announces each replacement. Setting Manager raises
 * BeforeProjectManagerChanged while the old value is still readable, then
 * AfterProjectManagerChanged once the new one is stored, both with null sender and arguments. The
 * events fire even when the same manager is set again.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.ThemeEditor.Core;

namespace Jalnora.ThemeEditor.Core.Managers
{
	public class KBCreationOptions
	{
		public string Name;
		public string Path;
	}

	public static class ProjectManager
	{
		private static IProjectManager m_Manager;

		internal static event EventHandler BeforeProjectManagerChanged;
		internal static event EventHandler AfterProjectManagerChanged;

		static void OnBeforeProjectManagerChanged()
		{
			if (BeforeProjectManagerChanged != null)
				BeforeProjectManagerChanged(null, null);
		}

		static void OnAfterProjectManagerChanged()
		{
			if (AfterProjectManagerChanged != null)
				AfterProjectManagerChanged(null, null);
		}

		public static IProjectManager Manager
		{
			get { return m_Manager; }
			internal set
			{
				OnBeforeProjectManagerChanged();

				m_Manager = value;

				OnAfterProjectManagerChanged();
			}
		}
	}
}
