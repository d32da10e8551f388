/*
 * Routes three wiki file commands (change file, edit with external tool, save content as) to
 * handler pairs registered once in the constructor. Each query handler shows its command only when
 * IsFile finds a wiki file object in the command context, and labels it with that file's wiki type
 * and name. Each exec handler repeats the same check before acting and returns false when it
 * fails. Exec and QueryState only forward to the delegator.
 */
using System.Windows.Forms;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Elderen.UI.Common.Dialogs;
using Jalnora.Packages.WikiEngine.Resources;

namespace Jalnora.Packages.WikiEngine
{
	internal class CommandManager : ICommandTarget
	{
		/// <summary>
		/// Holds the key-to-handler registrations and is filled only in the constructor.
		/// </summary>
		private readonly CommandDelegator commandDelegator = new CommandDelegator();

		public CommandManager()
		{
			this.commandDelegator.AddCommand(CommandKeys.Wiki.ChangeFile, new ExecHandler(HandleUpdateFile), new QueryHandler(QueryUpdateFile));
			this.commandDelegator.AddCommand(CommandKeys.Wiki.EditFile, new ExecHandler(HandleEditFile), new QueryHandler(QueryEditFile));
			this.commandDelegator.AddCommand(CommandKeys.Wiki.BlobSaveAs, new ExecHandler(HandleSaveFileContent), new QueryHandler(QuerySaveFileContent));
		}

		public bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			return this.commandDelegator.Exec(cmdKey, cmdData);
		}

		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			return this.commandDelegator.QueryState(cmdKey, cmdData, ref status);
		}

		private static bool QueryUpdateFile(CommandData cmdData, ref CommandStatus status)
		{
			WikiFileKBObject wikiFileObject;
			bool isFile = IsFile(cmdData, out wikiFileObject);

			if(isFile)
			{
				status.Text = Strings.FormatUpdateObject(wikiFileObject.GetWikiType(), wikiFileObject.Name);
			}

			status.Visible(isFile);
			// Always reports the query as handled. Whether the command applies is carried only by
			// the visibility set just above.
			return true;
		}

		private static bool HandleUpdateFile(CommandData cmdData)
		{
			WikiFileKBObject wikiFileObject;
			if(IsFile(cmdData, out wikiFileObject))
			{
				// The dialog starts with the file's current name and is disposed on exit. Only OK
				// replaces the blob part from the chosen file, so cancelling returns false.
				using(NewFileDialog dialog = new NewFileDialog(wikiFileObject.Name))
				{
					if(dialog.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
					{
						return BlobKBObjectHelper.UpdateImageObject(wikiFileObject.BlobPart, dialog.FileName, false);
					}
				}
			}
			return false;
		}

		private static bool QueryEditFile(CommandData cmdData, ref CommandStatus status)
		{
			WikiFileKBObject wikiFileObject;
			bool isFile = IsFile(cmdData, out wikiFileObject);

			if(isFile)
			{
				status.Text = Strings.FormatEditObjectWithExternalTool(wikiFileObject.GetWikiType(), wikiFileObject.Name);
			}

			status.Visible(isFile);
			return true;
		}

		private static bool HandleEditFile(CommandData cmdData)
		{
			WikiFileKBObject wikiFileObject;
			if(IsFile(cmdData, out wikiFileObject))
			{
				// Editing is handed to the shared FileEditionManager instance. The command counts
				// as done once edition starts, whatever happens afterwards.
				FileEditionManager.Single.StartEdition(wikiFileObject);
				return true;
			}
			return false;
		}

		private static bool QuerySaveFileContent(CommandData cmdData, ref CommandStatus status)
		{
			WikiFileKBObject wikiFileObject;
			bool isFile = IsFile(cmdData, out wikiFileObject);

			if(isFile)
			{
				status.Text = Strings.FormatSaveObjectContentAs(wikiFileObject.GetWikiType(), wikiFileObject.Name);
			}

			status.Visible(isFile);
			return true;
		}

		private static bool HandleSaveFileContent(CommandData cmdData)
		{
			WikiFileKBObject wikiFileObject;
			if(IsFile(cmdData, out wikiFileObject))
			{
				FileContentSaveAsDialog dialog = new FileContentSaveAsDialog(wikiFileObject);
				dialog.ShowDialog();
				// Returns true whatever the dialog result is, unlike HandleUpdateFile, which
				// depends on OK.
				return true;
			}
			return false;
		}

		private static bool IsFile(CommandData cmdData, out WikiFileKBObject fileObj)
		{
			// The `as` cast turns a null result or a non-file object into null, so every non-file
			// selection yields false with fileObj null.
			fileObj = KBObjectSelectionHelper.TryGetOnlyOneKBObjectFrom(cmdData.Context) as WikiFileKBObject;
			return fileObj != null;
		}
	}
}
