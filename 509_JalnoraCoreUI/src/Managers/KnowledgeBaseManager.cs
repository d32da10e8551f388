/*
 * Controls the single current knowledge base in the UI: creating one from a template, opening one
 * from a folder, URI, .mdf or .bak file, and closing it. Open and SingleCreate both call Close
 * first, and if closing is refused they return the KB that is still current. Once a KB becomes
 * current, SetCurrentKB activates its version and KBEventsHandler publishes the after-open event.
 * Open also reloads the per-user workspace file that Close writes. The lock-file stream,
 * conversion dialog, message overrides and create-dialog service are static state shared by these
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Text;
using Jalnora.Core.UI.Dialogs;
using Jalnora.Core.UI.Documents;
using Jalnora.Common;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Tracing;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Templates;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Services;
using Jalnora.Core.UI.Recents;
using Jalnora.Core.UI.Resources;
using Jalnora.Common.Exceptions;
using Jalnora.Udm.Layers.Common;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Events;
using Jalnora.Common.Helpers.Xml;

namespace Jalnora.Core.UI.Managers
{
	public static class KnowledgeBaseManager
	{
		/// <summary>
		/// Ids of messages whose text callers can replace through AddOverridableMessage;
		/// GetResourceString resolves these ids first.
		/// </summary>
		public static class OverridableMessages
		{
			public const string OUTPUT_SECTION_KB = "KBSection";
			public const string CLOSE_KB = "CloseKB";
			public const string CREATE_KB = "CreateKB";
			public const string CREATE_KB_FROM_TEMPLATE = "CreateKBFromTemplate";
			public const string OPEN_KB = "OpenKB";
		}

		/// <summary>
		/// How Open reaches the KB data, chosen from the extension of the file the user picks: .mdf
		/// gives AttachDB, .bak gives RestoreBackup, and anything else gives Standard.
		/// </summary>
		private enum OpenType
		{
			Standard = 0,
			AttachDB = 1,
			RestoreBackup = 2
		}

		/// <summary>
		/// Name of the per-user workspace file; for example, a KB named "Sales" gives
		/// "Sales.workspace" inside kb.UserDirectory.
		/// </summary>
		const string WORKSPACE_FILE_FORMAT = "{0}.workspace";

		private static Dictionary<string, string> m_OverridableMessages;


		/// <summary>
		/// Built on first access and seeded with the default resource text for each of the five
		/// ids, so later overrides replace these entries.
		/// </summary>
		private static Dictionary<string, string> OverridableMessagesDictionary
		{
			get
			{
				if (m_OverridableMessages == null)
				{
					m_OverridableMessages = new Dictionary<string, string>
					{
						{ Jalnora.Core.UI.Managers.KnowledgeBaseManager.OverridableMessages.CLOSE_KB, Jalnora.Core.UI.Resources.Messages.ClosingCurrentKnowledgebase },
						{ Jalnora.Core.UI.Managers.KnowledgeBaseManager.OverridableMessages.CREATE_KB, Jalnora.Core.UI.Resources.Messages.CreatingKnowledgebase },
						{ Jalnora.Core.UI.Managers.KnowledgeBaseManager.OverridableMessages.CREATE_KB_FROM_TEMPLATE, Jalnora.Core.UI.Resources.Messages.CreatingKnowledgebaseFromTemplate },
						{ Jalnora.Core.UI.Managers.KnowledgeBaseManager.OverridableMessages.OPEN_KB, Jalnora.Core.UI.Resources.Messages.OpeningKnowledgebase },
						{ Jalnora.Core.UI.Managers.KnowledgeBaseManager.OverridableMessages.OUTPUT_SECTION_KB, Jalnora.Core.UI.Resources.Messages.CreateKnowledgeBase }
					};
				}
				return m_OverridableMessages;
			}
		}

		public static void AddOverridableMessage(string id, string text)
		{
			// The non-short-circuit | still evaluates both checks; a null or empty id or text
			// leaves the dictionary unchanged. Adding an id a second time overwrites it, so the
			// last call wins.
			if (!(string.IsNullOrEmpty(id) | string.IsNullOrEmpty(text)))
				Jalnora.Core.UI.Managers.KnowledgeBaseManager.OverridableMessagesDictionary[id] = text;
		}

		/// <summary>
		/// An override or default entry wins; any other id falls through to the resource manager,
		/// which returns null for a name it does not hold.
		/// </summary>
		static private string GetResourceString(string id)
		{
			if (Jalnora.Core.UI.Managers.KnowledgeBaseManager.OverridableMessagesDictionary.ContainsKey(id))
				return Jalnora.Core.UI.Managers.KnowledgeBaseManager.OverridableMessagesDictionary[id];

			return Jalnora.Core.UI.Resources.Messages.ResourceManager.GetString(id);
		}

		/// <summary>
		/// Created once by the static constructor, and its constructor registers it with the event
		/// service, so it already listens before any KB is opened.
		/// </summary>
		private static readonly Jalnora.Core.UI.Managers.KnowledgeBaseManager.KBEventsHandler m_EventsHandler;

		/// <summary>
		/// KnowledgeBaseManager is going to load the recently-opened objects when set to true;
		/// otherwise it will not.
		/// </summary>
		public static bool OpenRecentObjects { get; set; } = true;

		static KnowledgeBaseManager()
		{
			Jalnora.Core.UI.Managers.KnowledgeBaseManager.m_EventsHandler = new Jalnora.Core.UI.Managers.KnowledgeBaseManager.KBEventsHandler();
		}

		/// <summary>
		/// Resets the default output and wraps the run in a "Create Knowledge Base" section. A task
		/// that yields a KB makes it current and notifies KBService. A GxException is shown in the
		/// output, in a message box and in the trace; any other exception is only logged; both
		/// return null. The finally closes the section, and success stays false unless a KB was
		/// produced.
		/// </summary>
		private static KnowledgeBase CreateKnowledgeBase(ITask task)
		{
			bool success = false;
			CommonServices.Output.SelectOutput(Jalnora.Architecture.Common.Services.OutputService2Extensions.GetDefaultOutputId(CommonServices.Output));
			CommonServices.Output.Clear();
			CommonServices.Output.StartSection("Create Knowledge Base", Jalnora.Core.UI.Managers.KnowledgeBaseManager.GetResourceString("KBSection"));

			try
			{
				UIServices.Tasks.Run(task);
				KnowledgeBase kb = task.KB;

				if (kb != null)
				{
					SetCurrentKB(kb);

					Jalnora.Core.UI.Services.KBService uiKBService = UIServices.KB as Jalnora.Core.UI.Services.KBService;
					uiKBService.OnKBCreated();
					success = true;
				}

				return kb;
			}
			catch (Jalnora.Common.Diagnostics.GxException ex)
			{
				CommonServices.Output.AddErrorLine(ex);
				Jalnora.Common.Controls.Basic.StandardMessageBox.Error(ex.Message);
				Jalnora.Common.Tracing.TraceManager.Error("Could Not Create kb", ex);
				return null;
			}
			catch (System.Exception exc) {
				Jalnora.Common.Exceptions.ExceptionManager.LogException(exc);
				return null;
			}
			finally
			{
				CommonServices.Output.EndSection("Create Knowledge Base", Jalnora.Core.UI.Managers.KnowledgeBaseManager.GetResourceString("KBSection"), success);
			}
		}

		/// <summary>
		/// Does nothing unless UIServices.KB is the core KBService. The version made active is the
		/// user's last KBVersion, or the trunk when the user has none.
		/// </summary>
		static void SetCurrentKB(KnowledgeBase kb)
		{
			KBService kbService = UIServices.KB as Jalnora.Core.UI.Services.KBService;
			if (kbService != null)
			{
				kbService.CurrentKB = kb;
				Jalnora.Architecture.Common.Helpers.KBVersionHelper.SetAsActive(kb.User.KBVersion ?? KBVersion.GetTrunk(kb));
			}
		}

		/// <summary>
		/// Null means the next read fetches UIServices.CreateKBDialog, so assigning null restores
		/// the default service.
		/// </summary>
		static private ICreateKBDialogService m_CreateKBDialog = null;

		/// <summary>
		/// For testing.
		/// </summary>
		internal static ICreateKBDialogService CreateKBDialog
		{
			get
			{
				if (m_CreateKBDialog == null)
					m_CreateKBDialog = UIServices.CreateKBDialog;

				return m_CreateKBDialog;
			}
			set
			{
				m_CreateKBDialog = value;
			}
		}

		/// <summary>
		/// Nothing is created when the dialog returns null or no template. AfterCreate runs only
		/// when SingleCreate returns a non-null KB.
		/// </summary>
		public static KnowledgeBase Create(CreateKBOptions options, List<string> actions)
		{
			KnowledgeBase created = null;

			CreateKBData data = Jalnora.Core.UI.Managers.KnowledgeBaseManager.CreateKBDialog.Do(options, actions);

			if (data?.SelectedTemplate != null)
			{
				created = SingleCreate(new Jalnora.Core.UI.Managers.KnowledgeBaseManager.CreateKnowledgeBaseTask(data.ConnectionInfo, data.SelectedTemplate));
				if (created != null)
				{
					data.AfterCreate?.Invoke(created);
				}
			}

			return created;
		}

		/// <summary>
		/// Refusal to close the current KB aborts the creation and returns that KB unchanged. The
		/// after-open event is raised only for a newly created, non-null KB.
		/// </summary>
		public static KnowledgeBase SingleCreate(ITask task)
		{
			KnowledgeBase created;
			if (Close())
			{
				created = Jalnora.Core.UI.Managers.KnowledgeBaseManager.CreateKnowledgeBase(task);
			}
			else
			{
				return UIServices.KB.CurrentKB;
			}

			if (created != null)
			{
				m_EventsHandler.OnAfterOpenKB(new KBEventArgs(created));
			}

			return created;
		}

		/// <summary>
		/// An empty uri prompts for a file. Otherwise the uri is parsed as a repository URI, and
		/// failing that, it is treated as a file path whose folder must exist. For example, picking
		/// "D:\Work\Sales\Sales.mdf" gives AttachDB, dbname "Sales.mdf" and kbPath "D:\Work\Sales".
		/// Returns the opened KB, the still-current KB when closing is refused, or null.
		/// </summary>
		public static KnowledgeBase Open(string uri)
		{
			string kbPath = "";
			bool goOpen = false;
			OpenType openType = OpenType.Standard;
			string dbname = string.Empty;
			if (uri.Length == 0)
				// prompts for path for kbPath
			{
				string origin;
				origin = PromptKbPath();
				if (origin != null)
				{
					string ext = System.IO.Path.GetExtension(origin).ToLower();
					switch (ext)
					{
						case ".mdf":
							openType = OpenType.AttachDB;
							dbname = System.IO.Path.GetFileName(origin);
							break;
						case ".bak":
							openType = OpenType.RestoreBackup;
							dbname = System.IO.Path.GetFileName(origin);
							break;
						default:
							break;
					}
					kbPath = System.IO.Path.GetDirectoryName(origin);
					// PromptKbPath returns null on cancel, so only a non-empty chosen path leads
					// on to opening.
					goOpen = origin.Length > 0;
				}
			}
			else
			{
				Dictionary<string, string> repoKeys = new Dictionary<string, string>();
				// When TryParse succeeds, kbPath is the path it outputs; repoKeys is filled but
				// not read afterwards here.
				if (UriHelper.TryParse(uri, out kbPath, repoKeys))
				{
					goOpen = true;
				}
				else
				{
					kbPath = Path.GetDirectoryName(uri);
					if (Directory.Exists(kbPath))
					{
						goOpen = true;
					}
				}
			}

			if (goOpen)
			{
				if (!Close())
				{
					return UIServices.KB.CurrentKB;
				}

				// The conversion check applies only to plain folders. A KB that needs conversion
				// is never opened by this call: the conversion tool window runs if the user
				// confirms, and null is returned either way.
				if (openType == OpenType.Standard)
				{
					SourceKBVersion source;
					if (KnowledgeBase.NeedConversion(kbPath, out source))
					{
						KBConnectionInfo connectionInfo;
						if (ConfirmKbConversion(kbPath, out connectionInfo))
						{
							ConvertKB(source, connectionInfo);
						}

						return null;
					}
				}
				// A false result from EnsureConnection falls through to return null. CheckLock
				// runs before the feedback dialog starts, so an in-use KB throws an
				// ApplicationException out of Open with no dialog left open.
				if (EnsureConnection(kbPath, openType, dbname))
				{
					CheckLock(kbPath);
					Guid feedbackGuid = UIServices.Environment.StartFeedbackDialog(Jalnora.Core.UI.Managers.KnowledgeBaseManager.GetResourceString("OpenKB") + " " + System.IO.Path.GetFileName(kbPath));

					try
					{
						KnowledgeBase openKB = KnowledgeBase.Open(new KnowledgeBase.OpenOptions(kbPath) {
							/* event is syncronous, so this context is valid*/
							ConfirmOpen = (string warning, out bool doNotWarnAgain) => Jalnora.Common.Controls.Basic.StandardMessageBox.Show(Jalnora.Core.UI.Resources.Messages.FormatConfirmOpenKB(warning), Jalnora.Core.UI.Resources.Messages.OpenKnowledgeBase, Jalnora.Core.UI.Resources.Messages.DoNotWarnAgain, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, 0, out doNotWarnAgain) == DialogResult.Yes
						});
						if (openKB != null)
						{
							SetCurrentKB(openKB);
							m_EventsHandler.OnAfterOpenKB(new KBEventArgs(openKB));
							LoadWorkspace(openKB);
							return openKB;
						}
						else
						{
							// A null result releases the lock taken by CheckLock, so the folder is
							// not left locked.
							FinalizeLockFile();
						}
					}
					catch (Exception ex)
					{
						// Every failure releases the lock. Only MaxObjCountException is handled
						// here: the feedback is ended before the message box, and any error from
						// the follow-up Close is ignored. Other exceptions are rethrown after the
						// finally ends the feedback again.
						FinalizeLockFile();
						MaxObjCountException objectCountEx = ex as MaxObjCountException;
						if (objectCountEx != null)
						{
							UIServices.Environment.EndFeedbackDialog(feedbackGuid);

							TraceManager.Error(String.Format("Cannot open KB '{0}' because it reached a maximum for this product license limits ({1}).", kbPath, objectCountEx.MaxCount));
							StandardMessageBox.Error(Jalnora.Architecture.Common.Resources.Messages.FormatCannotOpenKBObjectLimitReached(ProductVersionHelper.Info.ProductName));

							try
							{
								Close();
							}
							catch
							{
							}

						}
						else
						{
							throw;
						}
					}
					finally
					{
						UIServices.Environment.EndFeedbackDialog(feedbackGuid);
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Applies only to folders that contain singleuser.config. It creates an empty kb.lock if
		/// none exists, then holds it open in m_LockFile. The share mode grants no read or write
		/// sharing, so opening an already-held lock fails and is reported as the KB being in use.
		/// </summary>
		private static void CheckLock(string kbPath)
		{
			if (!File.Exists(Path.Combine(kbPath, "singleuser.config")))
				return;	//KB not configured as single user files.

			string lockFile = Path.Combine(kbPath, "kb.lock");
			if (!File.Exists(lockFile))
				File.WriteAllText(lockFile, "");

			try
			{
				m_LockFile = File.Open(lockFile, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Inheritable);
			}
			catch
			{
				throw new System.ApplicationException(Jalnora.Core.UI.Resources.Messages.FormatKnowledgeBaseInUse(kbPath));
			}
		}

		/// <summary>
		/// The lock stream taken for the current KB, or null if none was taken. FinalizeLockFile
		/// disposes the stream and deletes the file.
		/// </summary>
		static private System.IO.FileStream m_LockFile = null;

		/// <summary>
		/// Disposes the stream and then deletes the file. After an IOException it retries the
		/// delete up to 10 times at 250 ms intervals (about 2.5 s at most) and then gives up
		/// silently. Exceptions other than IOException from the first attempt propagate.
		/// </summary>
		private static void FinalizeLockFile()
		{
			if (m_LockFile == null)
				return;

			try
			{
				m_LockFile.Dispose();
				File.Delete(m_LockFile.Name);
			}
			catch (IOException)
			{
				//try again!
				for (int i = 1; i <= 10; i++)
				{
					//sleeping is evil - but better then an exception that the user may blindly click "OK" to.
					try
					{
						File.Delete(m_LockFile.Name);
						break;
					}
					catch
					{
					}
					System.Threading.Thread.Sleep(250);
				}
			}
		}

		/// <summary>
		/// Returns true when the KB can be connected. Each path through the body either returns,
		/// throws, or sets done or checkFailed, so the loop body runs at most once. Exceptions
		/// thrown or rethrown inside the OpenKnowledgeBaseException handler are not caught by the
		/// general handler below; they leave this method. Any other exception is handled and gives
		/// false.
		/// </summary>
		private static bool EnsureConnection(string kbPath, OpenType openType, string dbname)
		{
			bool done = false;
			bool checkFailed = false;
			do
			{
				try
				{
					if (openType == OpenType.AttachDB || openType == OpenType.RestoreBackup)
					{
						// DB name comes from the file name; for example, "Sales.mdf" gives DBName
						// "Sales" and DataFile "Sales.mdf".
						KBConnectionInfo connectionInfo = new KBConnectionInfo {
							DBName = Path.GetFileNameWithoutExtension(dbname),
							DataFile = dbname
						};
						if (openType == OpenType.AttachDB)
						{
							string[] ldfFiles = Directory.GetFiles(kbPath, "*.ldf");
							// A log file is set only when the folder holds exactly one .ldf; with
							// zero or several .ldf files it is left unset.
							if (ldfFiles.Length == 1)
							{
								connectionInfo.LogFile = Path.GetFileName(ldfFiles[0]);
							}
						}
						connectionInfo.CreateDbInKbFolder = true;
						// Writes the connection file and any missing .gxw before the dialog runs,
						// and the dialog's OK alone decides the result.
						connectionInfo.SaveTo(Path.Combine(kbPath, "knowledgebase.connection"));

						string gxWFileName = Path.Combine(kbPath, "knowledgebase.gxw");
						if (!File.Exists(gxWFileName))
						{
							KnowledgeBase.CreateGxwFile(gxWFileName);
						}

						using (Jalnora.Core.UI.Dialogs.InvalidDirectoryDetected detectedDialog = new Jalnora.Core.UI.Dialogs.InvalidDirectoryDetected(connectionInfo, kbPath, true))
						{
							return (detectedDialog.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK);
						}
					}

					// Standard opens only verify the existing connection; success ends the loop
					// with done set.
					KnowledgeBase.CheckConnection(kbPath);
					done = true;
				}
				catch (OpenKnowledgeBaseException exception)
				{
					switch (exception.Error)
					{
						case OpenKnowledgeBaseException.ErrorCode.ServerUnavailable:
							// A DB kept in the KB folder lets the user re-attach through the
							// dialog. Any other server reports the missing instance and returns
							// false.
							if (exception.ConnectionInfo.CreateDbInKbFolder)
							{
								using (Jalnora.Core.UI.Dialogs.InvalidDirectoryDetected detectedDialog = new Jalnora.Core.UI.Dialogs.InvalidDirectoryDetected(exception.ConnectionInfo, kbPath, true))
								{
									return (detectedDialog.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK);
								}
							}
							else
							{
								Jalnora.Common.Controls.Basic.StandardMessageBox.Error(Jalnora.Core.UI.Resources.Messages.FormatServerMissing(exception.ConnectionInfo.ServerInstance));
								return false;
							}
						case OpenKnowledgeBaseException.ErrorCode.AuthenticationFailed:
						case OpenKnowledgeBaseException.ErrorCode.ServerMissingSqlCmdCompatibilityMode:
							using (AuthenticationFailedDialog form = new AuthenticationFailedDialog(exception.Error, exception.ConnectionInfo))
							{
								form.KBLocation = kbPath;
								return (form.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK);
							}
						case OpenKnowledgeBaseException.ErrorCode.DatabaseMissing:
							// Rethrown with a message naming the DB. Without connection info, the
							// break reaches the throw below, which rethrows the original
							// exception.
							if (exception.ConnectionInfo != null)
								throw new OpenKnowledgeBaseException(Jalnora.Core.UI.Resources.Messages.FormatDBNotFound(exception.ConnectionInfo.DBName), exception, exception.ConnectionInfo);
							break;
						case OpenKnowledgeBaseException.ErrorCode.InvalidDirectory:
							if (UIServices.ProductInfo.IsRemote())
							{
								// try to connect anyway:
								string origHost = exception.ConnectionInfo.HostName;
								exception.ConnectionInfo.Directory = kbPath;
								exception.ConnectionInfo.HostName = System.Environment.MachineName;
								// Moves the instance to this machine when it was on the old host.
								// For example, host "OLDPC" with instance "OLDPC\SQLEXPRESS" on
								// machine "NEWPC" becomes "NEWPC\SQLEXPRESS". "OLDPC2" is left
								// unchanged because the character after the prefix is not a
								// backslash.
								if (exception.ConnectionInfo.ServerInstance.ToUpper().StartsWith(origHost.ToUpper()))
								{
									//the server is probably still reachable
									if ((exception.ConnectionInfo.ServerInstance.Length == origHost.Length) ||
										(exception.ConnectionInfo.ServerInstance[origHost.Length] == '\\'))
									{
										exception.ConnectionInfo.ServerInstance = exception.ConnectionInfo.HostName + exception.ConnectionInfo.ServerInstance.Remove(0, origHost.Length);
									}
								}
								InvalidDirectoryDetected.SetDatabaseName(exception.ConnectionInfo);

								// Use attach logic here to verify that the directory did not change for real
								if (UdmConnectionManager.Connection.Attach(exception.ConnectionInfo))
								{
									exception.ConnectionInfo.SaveTo();
									return true;
								}
								return false;
							}
							else
							{
								using (InvalidDirectoryDetected detectedDialog = new InvalidDirectoryDetected(exception.ConnectionInfo, kbPath, false))
								{
									return (detectedDialog.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK);
								}
							}
						case OpenKnowledgeBaseException.ErrorCode.Unknown:
							// Reports the inner cause when one exists.
							ExceptionManager.HandleException(exception.InnerException ?? exception);
							return false;
					}
					throw;
				}
				catch (Exception exception)
				{
					checkFailed = true;
					ExceptionManager.HandleException(exception);
				}
			}
			while ((!checkFailed) && (!done));
			return done;
		}

		/// <summary>
		/// A single conversion dialog is reused across calls. It is added as an MDI tool window
		/// only when focusing an existing one fails.
		/// </summary>
		static void ConvertKB(SourceKBVersion source, KBConnectionInfo info)
		{
			if (m_conversionDialog == null)
				m_conversionDialog = new KBConversionDialog();

			if (!UIServices.ToolWindows.FocusToolWindow(typeof(KBConversionDialog).GUID))
				UIServices.ToolWindows.AddMdiToolWindow(m_conversionDialog);

			m_conversionDialog.Convert(source, info);
		}

		static KBConversionDialog m_conversionDialog = null;

		/// <summary>
		/// Returns the chosen existing file, or null when cancelled; CheckFileExists and
		/// CheckPathExists reject paths that do not exist.
		/// </summary>
		static string PromptKbPath()
		{
			using (OpenFileDialog open = new OpenFileDialog())
			{
				open.Title = Jalnora.Core.UI.Resources.Messages.OpenKnowledgeBase;
				open.Filter = "Knowledge Base (*.gxw)|*.gxw|Knowledge Base DB (*.mdf)|*.mdf|Knowledge Base DB backup (*.bak)|*.bak|" + DialogHelper.AllFilesFilter;
				open.DefaultExt = ".gxw";
				open.CheckFileExists = true;
				open.CheckPathExists = true;
				if (open.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
					return open.FileName;
			}

			return null;
		}

		private static bool ConfirmKbConversion(string kbPath, out KBConnectionInfo info)
		{
			// When the dialog is cancelled, info stays a fresh empty object, and Open ignores it
			// because false is returned.
			info = new KBConnectionInfo();
			using (ConversionConfirmationDialog dlg = new ConversionConfirmationDialog(kbPath))
			{

				if (dlg.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
				{
					info = dlg.ConnectionInfo;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns true at once when no KB is open. Otherwise the workspace is saved before the
		/// documents close, so it records them; a save failure is only logged, and the
		/// recent-objects list is reset either way. Success requires CloseAll to succeed. The
		/// finally releases the lock file and ends the feedback whether or not closing happened;
		/// the feedback id is Guid.Empty when no dialog was started.
		/// </summary>
		public static bool Close()
		{
			bool success = true;

			if (UIServices.KB.CurrentKB != null)
			{
				Guid feedbackId = Guid.Empty;

				try
				{
					success = false;

					try
					{
						KnowledgeBaseManager.SaveWorkspace(UIServices.KB.CurrentKB);
					}
					catch (Exception ex)
					{
						ExceptionManager.LogException(ex);
					}
					finally
					{
						RecentKBObjectsManager.Reset();
					}

					if (UIServices.DocumentManager.CloseAll())
					{
						feedbackId = UIServices.Environment.StartFeedbackDialog(Jalnora.Core.UI.Managers.KnowledgeBaseManager.GetResourceString("CloseKB"));

						CommonServices.Output.Clear();
						UIServices.ToolWindows.ResetAll();

						Jalnora.Core.UI.Services.KBService uiKBService = UIServices.KB as Jalnora.Core.UI.Services.KBService;
						uiKBService.Close();
						success = true;
					}
				}
				finally
				{
					FinalizeLockFile();
					UIServices.Environment.EndFeedbackDialog(feedbackId);
				}
			}

			return success;
		}

		/// <summary>
		/// Overwrites an indented, BOM-less UTF-8 XML file with an Objects root. It holds one
		/// Object per open document view, with Type, Id and an optional Part, followed by a Recent
		/// element written by RecentKBObjectsManager. LoadWorkspace reads these same element names.
		/// </summary>
		private static void SaveWorkspace(KnowledgeBase kb)
		{
			if (kb == null)
				return;

			string file = Path.Combine(kb.UserDirectory, string.Format(WORKSPACE_FILE_FORMAT, kb.Name));

			UTF8Encoding encoding = new UTF8Encoding(false);
			using (XmlTextWriter w = new XmlTextWriter(file, encoding))
			{
				w.Formatting = System.Xml.Formatting.Indented;

				XmlWriterHelper wH = new XmlWriterHelper(w);
				wH.BeginNode("Objects");

				foreach (IDocumentView doc in UIServices.Environment.DocumentViews)
				{
					wH.BeginNode("Object");
					wH.WriteElement("Type", doc.Document.Key.Type);
					wH.WriteElement("Id", doc.Document.Id);

					// Part is written only when the active view shows a GxDocumentPart; it records
					// that part's type.
					if (doc.ActiveView?.Viewed is GxDocumentPart part)
					{
						wH.WriteElement("Part", part.Part.Type);
					}

					wH.EndNode();
				}

				wH.BeginNode("Recent");
				RecentKBObjectsManager.SaveRecentKBObjects(w);
				wH.EndNode();

				wH.EndNode();
			}
		}

		/// <summary>
		/// Skipped when OpenRecentObjects is false, kb is null, or the file is missing. An
		/// unreadable file is logged, and neither its objects nor its recents are restored. Each
		/// object's failure is handled on its own and the loop continues. The feedback steps once
		/// per object in the finally, so the step count matches objects.Count.
		/// </summary>
		private static void LoadWorkspace(KnowledgeBase kb)
		{
			if (!OpenRecentObjects || kb == null)
				return;

			string file = Path.Combine(kb.UserDirectory, string.Format(WORKSPACE_FILE_FORMAT, kb.Name));
			if (!File.Exists(file))
				return;



			XmlDocument doc = new XmlDocument();
			// With the resolver set to null, external references in the workspace file are not
			// fetched while loading.
			doc.XmlResolver = null;
			try
			{
				doc.Load(file);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException($"Cannot read workspace file '{file}'", ex);
				return;
			}

			XmlDocumentHelper docH = new XmlDocumentHelper(doc.DocumentElement);

			XmlNodeList objects = doc.SelectNodes("/Objects/Object");
			if (objects != null && objects.Count > 0)
			{
				Guid feedbackGuid = UIServices.Environment.StartFeedbackDialog(Jalnora.Core.UI.Resources.Messages.LoadingWorkspace, objects.Count);

				foreach (XmlNode objType in doc.SelectNodes("/Objects/Object"))
				{
					docH.CurrentNode = objType;
					string id = "";
					string type = "";
					// Missing elements keep these empty defaults. An empty Part opens the document
					// without a part, while an empty Type makes new Guid throw, which is handled
					// for that object alone.
					string part = "";
					docH.ReadElementString("Id", ref id);
					docH.ReadElementString("Type", ref type);
					docH.ReadElementString("Part", ref part);

					try
					{
						int i;
						// A non-integer Id skips the object, but the finally still steps the
						// feedback.
						if (!int.TryParse(id, out i))
							continue;

						using (new ScopedModelObjectCache())
						{
							KBObject obj = KBModelObjectsExtensions.Get(UIServices.KB.CurrentModel.Objects, new Guid(type), i);
							if (obj != null)
							{
								OpenDocumentOptions options = OpenDocumentOptions.CurrentVersion;
								if (part.Length > 0)
									options.Part = new Guid(part);
								UIServices.Objects.Open(obj, options);
							}
						}
					}
					catch (Exception ex)
					{
						ExceptionManager.HandleException(ex);
					}
					finally
					{
						UIServices.Environment.StepFeedbackDialog(feedbackGuid);
					}
				}

				UIServices.Environment.EndFeedbackDialog(feedbackGuid);
			}

			// Recent objects are restored even when the file lists no open objects.
			RecentKBObjectsManager.InitializeRecentKBObjects(doc.SelectSingleNode("/Objects/Recent"));
		}

		#region GENEXUS-21844
		/// <summary>
		/// Listens for the architecture's KBOpened event to join the KB's own events and show its
		/// location in the status bar. It republishes the UI AfterOpenKB event through
		/// OnAfterOpenKB. Before a KB closes, it clears the status bar on the UI thread.
		/// </summary>
		internal class KBEventsHandler
		{
			internal KBEventsHandler()
			{
				EventsService.Events.Participate(this);
			}

			[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/KBOpened")]
			public void ArchitectureAfterOpenKB(object sender, KBEventArgs e)
			{
				e.KB.Events.Participate(this);
				UIServices.StatusBar.GetStatusBar().SetText("KBStatus", e.KB.Location);
			}

			[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://UI/AfterOpenKB")]
			public event EventHandler<KBEventArgs> AfterOpenKB;
			/// <summary>
			/// The KB is passed as the sender, not this handler.
			/// </summary>
			public void OnAfterOpenKB(KBEventArgs args)
			{
				AfterOpenKB?.Invoke(args.KB, args);
			}

			[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/BeforeCloseKB")]
			public void ArchitectureBeforeCloseKB(object sender, KBEventArgs args)
			{
				// When raised off the UI thread, it posts itself back with BeginInvoke and
				// returns, so the status bar is cleared later on the UI thread.
				if (UIServices.Environment.InvokeRequired)
				{
					System.Action setStatusBar = () => ArchitectureBeforeCloseKB(sender, args);
					UIServices.Environment.BeginInvoke(setStatusBar);
					return;
				}

				UIServices.StatusBar.GetStatusBar().Clear();
			}

		}
		#endregion

		/// <summary>
		/// Task that UIServices.Tasks runs for CreateKnowledgeBase. Run creates the KB from the
		/// connection info and template, and KB stays null until Run completes. Run always returns
		/// true, so failures reach CreateKnowledgeBase only as exceptions. The task reports no
		/// steps, and its texts come from the overridable messages.
		/// </summary>
		internal class CreateKnowledgeBaseTask : Jalnora.Architecture.UI.Framework.Services.ITask
		{
			private Jalnora.Architecture.Common.Templates.Definition.KbTemplate m_Template;
			private readonly KBConnectionInfo m_ConnectionInfo;

			public CreateKnowledgeBaseTask(KBConnectionInfo info, KbTemplate template)
			{
				this.Template = template;
				this.m_ConnectionInfo = info;
			}

			public KbTemplate Template
			{
				get { return this.m_Template; }
				private set { this.m_Template = value; }
			}

			KnowledgeBase m_KB = null;
			public KnowledgeBase KB
			{
				get { return this.m_KB; }
				private set { this.m_KB = value; }
			}

			public bool Run(Jalnora.Architecture.UI.Framework.Services.ITaskFeedback listener)
			{
				this.m_KB = KnowledgeBase.Create(this.m_ConnectionInfo, Template);
				return true;
			}

			public string StartingFeedbackMessage
			{
				get { return Jalnora.Core.UI.Managers.KnowledgeBaseManager.GetResourceString("CreateKBFromTemplate"); }
			}

			public string Title
			{
				get { return Jalnora.Core.UI.Managers.KnowledgeBaseManager.GetResourceString("CreateKB"); }
			}

			public bool UseSteps
			{
				get { return false; }
			}

			public int TotalSteps
			{
				get { return 0; }
			}
		}
	}
}
