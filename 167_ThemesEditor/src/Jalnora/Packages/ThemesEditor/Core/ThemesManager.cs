/*
 * Registers the theme editors and theme commands with the package through one shared instance, so
 * nothing is available until Initialize runs. Each command pairs an execute handler with a query
 * handler that sets the command state to enabled, disabled or hidden. CSS export resolves the
 * selected theme, offers to save an open dirty document and then writes the file. The custom-view
 * commands delegate to the preview tool window singleton. The cross-references command starts a
 * background task on the design model after confirmation.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Controls.Basic;

using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;

using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Helpers;

using Jalnora.Common.Framework.Commands;

using Jalnora.Packages.ThemesEditor.Commands;
using Jalnora.Packages.ThemesEditor.Tasks;
using Jalnora.Packages.ThemesEditor.UI.ToolWindows;
using Jalnora.Packages.ThemesEditor.UI.Editors;

namespace Jalnora.Packages.ThemesEditor.Core
{
	internal class ThemesManager
	{
		#region Static Fields, Constants, Delegates and Events 

		/// <summary>
		/// Created eagerly when the type loads; the private constructor blocks other instances, so
		/// Instance always returns this object.
		/// </summary>
		private static readonly ThemesManager m_Instance = new ThemesManager();

		#endregion // Static Fields, Constants, Delegates and Events

		#region Nested Types

		internal static class QueryHandlerHelper
		{
			/// <summary>
			/// Stores the state into status and reports the query as handled whenever the command
			/// is hidden, even when result is false; otherwise result passes through, e.g. (false,
			/// Hidden) gives true, (false, Enabled) gives false.
			/// </summary>
			internal static bool ReturnQueryHandler(bool result, CommandState state, ref CommandStatus status)
			{
				status.State = state;

				if (state == CommandState.Hidden)
					return true;

				return result;
			}
		} 

		#endregion

		#region Properties

		internal static ThemesManager Instance
		{
			get
			{
				return m_Instance;
			}
		}

		#endregion

		#region Constructor

		private ThemesManager()
		{
		}

		#endregion // Constructor

		#region Methods

		/// <summary>
		/// Editors are registered before commands; this must run before either is available to the
		/// package.
		/// </summary>
		internal void Initialize()
		{
			AddThemeEditors();
			AddThemeCommands();
		}

		#region Factory methods

		/// <summary>
		/// Maps each part type's GUID to the editor that opens it; ThemeColorsPartEditor is keyed
		/// to the virtual colors part, while ColorsPartEditor takes the plain colors part.
		/// </summary>
		private void AddThemeEditors()
		{
			Package.My.AddEditor<ThemeStylesPartEditor>(typeof(ThemeStylesPart).GUID);
			Package.My.AddEditor<ThemeColorsPartEditor>(typeof(ThemeColorsVirtualPart).GUID);
			Package.My.AddEditor<ColorsPartEditor>(typeof(ThemeColorsPart).GUID);
		}

		/// <summary>
		/// Each command key gets an execute handler and a query handler that decides its state.
		/// </summary>
		private void AddThemeCommands()
		{
			Package.My.AddCommand(CommandKeys.Themes.GenerateCssFile, ExecuteGenerateCssFile, QueryIsThemeContext);
			Package.My.AddCommand(CommandKeys.Themes.PreviewAddCustomView, ExecutePreviewAddCustomView, QueryEnable);
			Package.My.AddCommand(CommandKeys.Themes.PreviewDeleteCustomView, ExecutePreviewDeleteCustomView, QueryDeleteCustomView);
			Package.My.AddCommand(CommandKeys.Themes.CreateThemeClassesCrossReferences, ExecuteConvertThemeClassReferences, QueryConvertThemeClassReferences);
		}

		#endregion

		#region Cleanup Theme Classes
		private bool ExecuteCleanupThemeClasses(CommandData commandData)
		{
			IToolWindow window;
			if (!UIServices.ToolWindows.TryGet(typeof(ThemeClassesCleanup).GUID, out window))
			{
				window = new ThemeClassesCleanup();
				UIServices.ToolWindows.AddMdiToolWindow(window);
			}

			UIServices.ToolWindows.FocusToolWindow(window.Id);
			return true;
		}

		private bool QueryCleanupThemeClasses(CommandData commandData, ref CommandStatus status)
		{
			status.State = UIServices.IsKBAvailable && UIServices.IsToolWindowsAvailable && UIServices.KB.CurrentModel != null
				? CommandState.Enabled
				: CommandState.Hidden;
			return true;
		} 
		#endregion

		/// <summary>
		/// The add-custom-view command is enabled with no condition.
		/// </summary>
		private bool QueryEnable(CommandData commandData, ref CommandStatus status)
		{
			status.Enable();
			return true;
		}

		/// <summary>
		/// Disabled when the context yields no theme, hidden for the default theme so CSS export is
		/// not offered there, enabled otherwise.
		/// </summary>
		private bool QueryIsThemeContext(CommandData commandData, ref CommandStatus status)
		{
			Theme theme = KBObjectSelectionHelper.TryGetOnlyOneKBObjectFrom(commandData.Context) as Theme;
			if (theme == null)
				status.State = CommandState.Disabled;
			else if (theme.Type == Jalnora.Elderen.Common.Properties.Theme.Type_Enum.Default)
				status.State = CommandState.Hidden;
			else
				status.State = CommandState.Enabled;

			return true;
		}

		private bool ExecuteGenerateCssFile(CommandData commandData)
		{
			Theme theme = KBObjectSelectionHelper.TryGetOnlyOneKBObjectFrom(commandData.Context) as Theme;
			if (theme == null)
				return false;

			// Becomes true only when the theme's open document is dirty and the user answers Yes;
			// themeDocument is assigned in that same branch, so it is set whenever this is true.
			bool saveTheme = false;

			// The try covers only the DocumentManager lookup; an exception is logged and ends the
			// export with false.
			try
			{
				// Try to get DocumentManager
				if (UIServices.DocumentManager == null)
					return false;
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				return false;
			}
			Jalnora.Architecture.UI.Framework.Objects.IGxDocument themeDocument;
			if (UIServices.DocumentManager.IsOpenDocument(theme, out themeDocument) && themeDocument.Dirty)
			{
				var messageResult = StandardMessageBox.YesNoCancel("The theme has been modified. Do you want to save it before export it?");

				if (messageResult == DialogResult.Cancel)
					return false;

				saveTheme = messageResult == DialogResult.Yes;
				// Exports the open document's in-memory theme, so the CSS reflects unsaved edits
				// even when the user chose No.
				theme = themeDocument.Object as Theme;
			}

			using (System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog())
			{
				dialog.DefaultExt = "css";
				// Default file name comes from the theme, e.g. a theme named Blue gives Blue.css.
				dialog.FileName = string.Format(CultureInfo.CurrentCulture, "{0}.css", theme.Name);
				dialog.Filter =
					"CSS files" + "|" + "*.css" + "|" + DialogHelper.AllFilesFilter;

				if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					return false;

				// Saving waits until a target file is chosen, so cancelling the file dialog leaves
				// the document unsaved; a failed save aborts the export.
				if (saveTheme)
					if (!themeDocument.Save())
						return false;

				theme.WriteCssSourceToFile(dialog.FileName);
			}
			return true;
		}

		private bool ExecutePreviewAddCustomView(CommandData commandData)
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				openFileDialog.CheckFileExists = true;
				openFileDialog.Multiselect = true;
				openFileDialog.Filter = "Html files (*.html)|*.html|Htm files (*.htm)|*.htm|All files (*.*)|*.*";

				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					// Every chosen file, possibly several, is handed to the preview window in one
					// call.
					ThemePreviewToolwindow.Instance.AddCustomViews(openFileDialog.FileNames);
				}
			}

			return true;
		}

		private bool QueryDeleteCustomView(CommandData commandData, ref CommandStatus status)
		{
			// Follows whatever the preview window says about its current selection.
			status.State = ThemePreviewToolwindow.Instance.SelectedIsDeletable() ? CommandState.Enabled : CommandState.Disabled;
			return true;
		}

		private bool ExecutePreviewDeleteCustomView(CommandData commandData)
		{
			return ThemePreviewToolwindow.Instance.DeleteCustomView();
		}

		private bool ExecuteConvertThemeClassReferences(CommandData commandData)
		{
			// The task is created and run only after confirmation; the command returns true either
			// way.
			string message = Resources.Messages.ConfirmCreateThemeClassesCrossReferences;
			string caption = Resources.Messages.CreateThemeClassesCrossReferences;
			if (StandardMessageBox.Confirm(message, caption))
				UIServices.Tasks.Run(new CreateThemeClassCrossReferencesTask(UIServices.KB.WorkingEnvironment.DesignModel));
			return true;
		}

		private bool QueryConvertThemeClassReferences(CommandData commandData, ref CommandStatus status)
		{
			// Hidden unless the package reports a pending theme class references conversion.
			status.State = Package.My.PendingThemeClassesReferencesConversion ? CommandState.Enabled : CommandState.Hidden;
			return true;
		}
		#endregion
	}
}
