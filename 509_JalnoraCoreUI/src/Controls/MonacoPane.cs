/*
 * Shows output text in an embedded browser control and, when Log is on, writes the printed text to
 * a log4net logger. Public Add, AddLine and Section methods turn messages into TextData items and
 * enqueue them. AddTextToQueue starts DelayedAddText on the UI thread, which hands each item to
 * PrintTextData on an exclusive scheduler so that printing runs one item at a time. PrintTextData
 * sends text and positions to the browser through ExecuteMethodAsync, and uses m_ContinueFrom to
 * keep later output of a sticky section at that section's place in the document. Position ids
 * recorded in m_Data are resolved by go, and KB open and close events redirect and then restore
 * the log file paths.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabbedMdi;
using Jalnora.Common.Properties;
using Jalnora.Common.Controls;
using System.IO;
using ActiproSoftware.SyntaxEditor;
using FindReplaceOptions = ActiproSoftware.SyntaxEditor.FindReplaceOptions;
using Jalnora.Core.UI.Controls.Monaco;
using Jalnora.Udm.Framework;
using System.Threading.Tasks;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Location;
using Jalnora.Common.Location;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Commands;
using System.Threading;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository;
using log4net.Repository.Hierarchy;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Packages;
using ChromiumBrowser;
using Jalnora.Common.Framework;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.UI.Framework;
using log4net.Config;

namespace Jalnora.Core.UI.Controls
{
	internal partial class MonacoPane : MonacoOutputControl, IOutputTargetEx, IConfigurationChangeListener, IGoToPosition
	{
		/// <summary>
		/// Configuration section read for font and colour settings; go also passes it as the help
		/// filter name.
		/// </summary>
		private const string FILTER_NAME_OUTPUT = "Output";
		private const string FILTER_VALUE_COMMON = "Common";

		/// <summary>
		/// Kind of a queued item; PrintTextData uses it to close sections and LogText uses it to
		/// choose the log level.
		/// </summary>
		private enum OutputTextType
		{
			Normal,
			Information,
			Warning,
			Error,
			StartSection,
			EndSectionOk,
			EndSectionFail,
		}

		/// <summary>
		/// Immutable unit of queued output: the text, its kind, whether a line break follows,
		/// optional positions, and the id of the section it belongs to.
		/// </summary>
		private struct TextData
		{
			public readonly string Value;
			public readonly OutputTextType Type;
			public readonly Boolean NewLine;
			public readonly IEnumerable<IPosition> Positions;
			internal readonly string SectionName;

			public TextData(string value, OutputTextType type, bool newLine = false, IEnumerable<IPosition> positions = null)
			{
				Value = value;
				Type = type;
				NewLine = newLine;
				Positions = positions;
				SectionName = null;
			}
			internal TextData(string value, OutputTextType type, bool newLine, IEnumerable<IPosition> positions, string sectionName) : this(value, type, newLine, positions)
			{
				SectionName = sectionName;
			}

			/// <summary>
			/// True for section ids starting with "multi"; output for such sections is kept grouped
			/// at a target line through m_ContinueFrom.
			/// </summary>
			internal bool StickySections
			{ 
				get
				{
					return SectionName != null && SectionName.StartsWith("multi");
				}
			}
		}

		/// <summary>
		/// When false, LogText and SetupLog skip all logging; the browser output is unaffected.
		/// </summary>
		public bool Log { get; set; } = true;
		private ILog m_Log;
		/// <summary>
		/// Maps an appender name to the file path it had before its first redirect, so AfterCloseKB
		/// can restore it; cleared on close.
		/// </summary>
		private Dictionary<string, string> m_originalLoggingPaths = new Dictionary<string, string>();
		/// <summary>
		/// Maps a position id to its position. PrintTextData fills it on the scheduler thread and
		/// go reads it, hence the locks.
		/// </summary>
		private readonly Dictionary<int, IPosition> m_Data;
		/// <summary>
		/// Maps a section id to its start time. It is null unless CommandManager.MeasureTime was
		/// set at construction, and only then does EndSection append the elapsed time.
		/// </summary>
		private readonly Dictionary<string, DateTime> m_StartedSections;
		/// <summary>
		/// Last issued position id; it is incremented atomically, so the first id after a reset is
		/// 1.
		/// </summary>
		private int m_PosCounter;
		/// <summary>
		/// Pending items; m_AddTextTriggered, guarded by the same lock, records that a drain is
		/// already running or scheduled.
		/// </summary>
		private readonly Queue<TextData> m_ToAdd = new Queue<TextData>();
		private bool m_AddTextTriggered;
		/// <summary>
		/// Its exclusive scheduler runs the PrintTextData tasks one at a time, so two prints never
		/// update m_ContinueFrom and the line counts concurrently.
		/// </summary>
		private readonly ConcurrentExclusiveSchedulerPair taskSchedulerPair = new ConcurrentExclusiveSchedulerPair();

		/// <summary>
		/// Reuses a logger already registered under the control's Name, and otherwise loads
		/// outputWindow.config from the startup folder first. Font and theme are applied by
		/// LoadConfiguration on each DocumentCompleted. Registering with the event service connects
		/// the EventSubscription handlers below.
		/// </summary>
		public MonacoPane()
		{
			Initialize(this, "");
			m_Log = LogManager.Exists(this.Name);
			if (m_Log == null)
			{
				XmlConfigurator.Configure(new FileInfo(Path.Combine(PathHelper.StartupPath, "outputWindow.config")));
				m_Log = LogManager.GetLogger(this.Name);
			}

			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
			{
				this.RightToLeft = RightToLeft.Yes;
			}

			m_Data = new Dictionary<int, IPosition>();
			m_StartedSections = CommandManager.MeasureTime ? new Dictionary<string, DateTime>() : null;
			this.MouseWheel += new MouseEventHandler(OutputPane_MouseWheel);

			this.Dock = DockStyle.Fill;

			ConfigurationHelper.AddListener(this);

			this.chromeBrowser.DocumentCompleted += ChromiumBrowser_LoadingStateChanged;
      EventsService.Events.Participate(this);
		}

		void ChromiumBrowser_LoadingStateChanged(object sender, EventArgs e)
		{
			LoadConfiguration();
		}

		/// <summary>
		/// The font changes only when FontSize and FontFamily are both non-empty, and int.Parse
		/// throws on a non-numeric size. A missing or empty FontSize falls back to size 9 and
		/// leaves the family unchanged.
		/// </summary>
		private void LoadConfiguration()
		{
			SetThemeFromConfig();

			string fontSize, fontFamily;
			if (ConfigurationHelper.TryGetUserSetting(FILTER_NAME_OUTPUT, "FontSize", out fontSize) &&
				ConfigurationHelper.TryGetUserSetting(FILTER_NAME_OUTPUT, "FontFamily", out fontFamily) &&
				fontFamily.Length > 0 && fontSize.Length > 0)
			{
				int newSize = int.Parse(fontSize);

				this.SetFontSize(newSize);
				this.SetFontFamily(fontFamily);
			}
			if (string.IsNullOrEmpty(fontSize))
			{
				this.SetFontSize(9);
			}
		}

		public bool OutputAutoScroll { get; set; }

		/// <summary>
		/// Points the named RollingFileAppender at a new file without replacing it, so the logger's
		/// other appenders keep working. If no appender has that name, a new one is created and
		/// attached to this logger.
		/// </summary>
		private void ChangeFilePath(string appenderName, string newFilename)
		{
			//Lo mínimo para cambiar el output, sin crear un nuevo appender.
			//De esta forma el resto de logging no se pierde.
			ILoggerRepository repository = m_Log.Logger.Repository;

			String conversionPattern = string.Empty;

			foreach (IAppender appender in repository.GetAppenders())
			{
				try
				{
					// Keeps the pattern of the latest appender whose layout is a PatternLayout.
					// For any other appender the cast or the dereference throws, the exception is
					// swallowed, and the previous value is kept.
					conversionPattern = ((PatternLayout)(appender as RollingFileAppender)?.Layout).ConversionPattern;
				}
				catch
				{

				}

				if (appender.Name.CompareTo(appenderName) == 0)
				{
					RollingFileAppender fileLogger = appender as RollingFileAppender;
					if (fileLogger != null)
					{
						if (fileLogger.File != newFilename)
						{
							// Only the first redirect records the path, so after several KB opens
							// the restore still goes back to the path used before any KB. That
							// first redirect also switches the appender to minimal locking.
							if (!m_originalLoggingPaths.ContainsKey(appenderName))
							{
								m_originalLoggingPaths[appenderName] = fileLogger.File;
								fileLogger.LockingModel = new FileAppender.MinimalLock();
							}
							// Dropping the writer and calling ActivateOptions makes the appender
							// open the new file.
							fileLogger.Writer = null;
							fileLogger.File = newFilename;
							fileLogger.ActivateOptions();
						}

						return;
					}
				}
			}

			// Reached only when no appender matched. The new appender uses the last pattern found
			// above, or a default pattern if none was found.
			RollingFileAppender newFileLogger = new RollingFileAppender
			{
				Name = appenderName,
				File = newFilename,
				AppendToFile = true
			};

			var patternLayout = new PatternLayout
			{
				ConversionPattern = string.IsNullOrEmpty(conversionPattern) ? "% date: % -5level – % message % newline"
				: conversionPattern
			};

			patternLayout.ActivateOptions();
			newFileLogger.Layout = patternLayout;
			newFileLogger.ActivateOptions();

			this.AddAppender(appenderName, newFileLogger);
		}

		/// <summary>
		/// Creates the KB's output log folder if needed and sends every rolling file appender to a
		/// file named after the appender in that folder; for example, an appender named Build
		/// writes to Build.log there.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/KBOpened")]
		private void AfterOpenKB(Object sender, KBEventArgs e)
		{
			if (e.KB != null)
			{
				string KBRelPath = e.KB.Location;

				string pLogAbsPath = Path.Combine(KBRelPath, GxOutput.OutputLogDirectory);
				if (!Directory.Exists(pLogAbsPath))
				{
					Directory.CreateDirectory(pLogAbsPath);
				}
				foreach (IAppender appender in m_Log.Logger.Repository.GetAppenders())
				{
					if (appender is RollingFileAppender)
					{
						this.ChangeFilePath(appender.Name, Path.Combine(pLogAbsPath, appender.Name + ".log"));
					}
				}
			}
		}

		/// <summary>
		/// Restores each rolling file appender to its recorded original path, skipping empty paths,
		/// then forgets all recorded paths so the next KB open records them afresh.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterCloseKB")]
		private void AfterCloseKB(Object sender, EventArgs e)
		{
			foreach (IAppender appender in m_Log.Logger.Repository.GetAppenders())
			{
				RollingFileAppender appenderF = appender as RollingFileAppender;
				// Skip if not a file appender
				if (appenderF == null)
				{
					continue;
				}
				string originalFileName = null;
				if (m_originalLoggingPaths.TryGetValue(appenderF.Name, out originalFileName))
				{
					if (originalFileName.Length > 0)
					{
						this.ChangeFilePath(appenderF.Name, originalFileName);
					}
				}
			}
			m_originalLoggingPaths.Clear();
		}

		/// <summary>
		/// Attaches the appender to the hierarchy logger behind m_Log.
		/// </summary>
		public void AddAppender(string loggerName, IAppender appender)
		{
			((log4net.Repository.Hierarchy.Logger)m_Log.Logger).AddAppender(appender);
		}

		/// <summary>
		/// Returns true only when logging is enabled and a logger exists, and it looks the logger
		/// up again by the control's current Name on every call.
		/// </summary>
		private bool SetupLog()
		{
			if (!this.Log) return false;
			if (this.m_Log != null)
			{
				this.m_Log = LogManager.GetLogger(this.Name);
				return true;
			}
			return false;
		}

		private void LogInfo(string text)
		{
			if (this.SetupLog())
				this.m_Log.Info(text);
		}

		private void LogError(string error)
		{
			if (this.SetupLog())
			this.m_Log.Error(error);
		}

		private void LogWarning(string warning)
		{
			if (this.SetupLog())
				this.m_Log.Warn(warning);
		}

		internal void Copy()
		{
			this.chromeBrowser.Copy();
		}

		internal void Cut()
		{
			this.chromeBrowser.Cut();
		}

		internal void Paste()
		{
			this.chromeBrowser.Paste();
		}

		internal void SelectAll()
		{
			this.chromeBrowser.ExecuteMethodAsync("SelectAll");
		}

		internal int Find(FindReplaceOptions options)
		{
			return 0;
		}

		/// <summary>
		/// Writes the current document text, overwriting any existing file.
		/// </summary>
		internal void SaveFile(string file)
		{
			File.WriteAllText(file, GetText());
		}

		/// <summary>
		/// Set through SetSelection; SelectionLength is derived from it.
		/// </summary>
		public string SelectedText { get; internal set; } = string.Empty;

		#region IOutputTarget

		public event EventHandler<OutputTargetEventArgs> ActivateOutput;
		private void OnActivate()
		{
			// The delegate is copied first so that an unsubscribe between the check and the call
			// cannot leave it null.
			var d = ActivateOutput;
			if (d != null)
				d(this, new OutputTargetEventArgs(this.Name, this));
		}

		/// <summary>
		/// Models are looked up in the KB's model collection and converted with GetAs, and any
		/// other entity type comes from the current model's objects. In both cases a specific
		/// version is fetched when the side asks for one.
		/// </summary>
		private static KBObject GetObjectToCompare(ComparerSideKey side)
		{
			if (side.Key.Type == EntityType.BuiltInType.Model)
			{
				IKBModels models = UIServices.KB.CurrentKB.Models;
				return (side.SpecificVersion() ? models.GetVersion(side.Key, side.VersionId) : models.Get(side.Key)).GetAs<KBObject>();
			}

			IKBModelObjects objs = UIServices.KB.CurrentModel.Objects;
			return side.SpecificVersion() ? objs.GetVersion(side.Key, side.VersionId) : objs.Get(side.Key);
		}

		/// <summary>
		/// Maps a section id to the line where that section's next output goes. A positive value
		/// means text is appended on that line. A negative value -n means a line break is first
		/// inserted at line n, and the section then continues on the shifted line. Keys prefixed
		/// with "_" keep the last line of a finished sticky section reserved, so later unsectioned
		/// text does not land on it.
		/// </summary>
		private IDictionary<string, int> m_ContinueFrom = new Dictionary<string, int>();

		/// <summary>
		/// Drains the queue on the UI thread. The flag is cleared inside the same lock that finds
		/// the queue empty, so an item enqueued right afterwards still triggers a new drain. Empty
		/// items without a line break are dropped, and every other item is printed by a task on the
		/// exclusive scheduler instead of inline.
		/// </summary>
		private void DelayedAddText()
		{
			this.SuspendLayout();
			try
			{
				TextData newData;
				do
				{
					lock (m_ToAdd)
					{
						if (m_ToAdd.Any())
						{
							newData = m_ToAdd.Dequeue();
						}
						else
						{
							m_AddTextTriggered = false;
							return;
						}
					}

					if (string.IsNullOrEmpty(newData.Value) && !newData.NewLine)
					{
						continue;
					}

					Task.Factory.StartNew(state =>
					{
						PrintTextData((TextData)state);
					},
					newData,
					System.Threading.CancellationToken.None,
					TaskCreationOptions.None,
					taskSchedulerPair.ExclusiveScheduler // schedule task to run under the custom scheduler
					);
				}
				while (true);
			}
			finally
			{
				this.ResumeLayout(true);
			}
		}

		/// <summary>
		/// Appends at the end of the browser document and passes the auto-scroll setting along.
		/// </summary>
		public void InternalAddText(string text)
		{
			if (chromeBrowser != null)
			{
				this.chromeBrowser.ExecuteMethodAsync("AddText", text, this.OutputAutoScroll);
			};
		}

		/// <summary>
		/// Appends position text tagged with posId, which is the key go later looks up in m_Data.
		/// </summary>
		public void InternalAddPosition(string text, int posId)
		{
			if (chromeBrowser != null)
			{
				this.chromeBrowser.ExecuteMethodAsync("AddPosition", text, posId);
			};
		}

		/// <summary>
		/// Like InternalAddPosition, but writes at the given line instead of at the end.
		/// </summary>
		private void InternalAppendPosition(string text, int posId, int line)
		{
			if (chromeBrowser != null)
			{
				this.chromeBrowser.ExecuteMethodAsync("AppendPosition", text, posId, line);
			};
		}

		public void InternalAppendTextAtLine(string text, int line)
		{
			if (chromeBrowser != null)
			{
				this.chromeBrowser.ExecuteMethodAsync("AppendTextAtLine", text, line);
			};
		}

		/// <summary>
		/// Writes one queued item to the document and updates the section line bookkeeping.
		/// updateLine is the section's target line, or 0 to append at the end. linesCount tracks
		/// the document length so UpdateLineNbrs can detect lines added by each in-place write.
		/// Exceptions are logged and not rethrown, so one bad item does not stop later tasks.
		/// </summary>
		private void PrintTextData(TextData text)
		{
			try
			{
				int linesCount = 0;
				int updateLine = 0;
				#region Update target section
				if (text.SectionName != null)
				{
					if (this.m_ContinueFrom.TryGetValue(text.SectionName, out updateLine))
					{
						linesCount = DocumentLinesCount();
						if (updateLine < 0)
						{
							updateLine = -updateLine;
							AppendOrInsertText(Environment.NewLine, ref updateLine, ref linesCount);
							m_ContinueFrom[text.SectionName] = updateLine;
						}
						// A target beyond the end of the document cannot be written in place, so
						// the item falls back to appending.
						if (updateLine >= linesCount)
						{
							updateLine = 0;
						}
					}
				}
				else
				{
					// A bare line break is skipped when the text already ends with one, which
					// avoids empty lines.
					if (text.NewLine && string.IsNullOrEmpty(text.Value))
					{
						string str = this.GetText();
						if (!string.IsNullOrEmpty(str))
						{
							char paraAnt = str[str.Length - 1];
							if (paraAnt == '\n' || paraAnt == '\r')
							{
								return;
							}
						}
					}
				}
				#endregion
				#region Update anonymous section
				// For unsectioned text while section entries exist, bare line breaks are dropped,
				// and breaks are appended until the last line is no longer one that an entry
				// reserves. Example: with an entry of 4 in a five-line document, the last line
				// index is 4, so one break is added and the text goes on the new last line.
				if (updateLine == 0 && m_ContinueFrom.Count > 0)
				{
					if (text.NewLine && string.IsNullOrEmpty(text.Value))
					{
						return;
					}
					linesCount = DocumentLinesCount() - 1;
					while (this.m_ContinueFrom.Values.Any(value => { return Math.Abs(value) == linesCount; }))
					{
						this.InternalAddText(Environment.NewLine);
						linesCount++;
					}
					linesCount++;   // Next empty line
				}
				#endregion

				AppendOrInsertText(text.Value, ref updateLine, ref linesCount);
				StringBuilder sb = new StringBuilder();
				sb.Append(text.Value);
				// Each position with non-empty text is written after the value as " (a, b)" and
				// receives a fresh id registered in m_Data before its text is sent; sb collects
				// the same text for the log.
				if (text.Positions != null)
				{
					bool anyPos = false;
					string posSep = " (";
					foreach (IPosition pos in text.Positions)
					{
						String posText = pos.ToString();
						if (!string.Empty.Equals(posText))
						{
							anyPos = true;
							sb.Append(posSep);
							AppendOrInsertText(posSep, ref updateLine, ref linesCount);

							int dataId = Interlocked.Increment(ref m_PosCounter);
							lock (m_Data)
							{
								m_Data.Add(dataId, pos);
							}
							sb.Append(posText);
							AppendOrInsertPosition(posText, dataId, ref updateLine, ref linesCount);

							posSep = ", ";
							sb.Append(posSep);
						}
					}
					if (anyPos)
					{
						sb.Append(")");
						AppendOrInsertText(")", ref updateLine, ref linesCount);
					}
				}
				if (text.NewLine)

				{
					// Inside a targeted section, the entry is made negative so that the next item
					// first opens a new line, or the entry is removed when the section ends.
					if (updateLine > 0)
					{
						if (text.Type == OutputTextType.EndSectionOk || text.Type == OutputTextType.EndSectionFail)
						{
							int lastLine;
							if (m_ContinueFrom.TryGetValue(text.SectionName, out lastLine))
							{
								m_ContinueFrom.Remove(text.SectionName);
								// If the ended section occupied the document's last line, that
								// line stays reserved under the "_"-prefixed key until the same
								// section starts again.
								if (lastLine == linesCount - 1)
								{
									m_ContinueFrom.Add("_" + text.SectionName, lastLine);
								}
							}
						}
						else
						{
							m_ContinueFrom[text.SectionName] = -m_ContinueFrom[text.SectionName];
						}
					}
					else if (text.Type == OutputTextType.StartSection && text.StickySections)
					{
						m_ContinueFrom.Remove("_" + text.SectionName);
						m_ContinueFrom[text.SectionName] = -(this.DocumentLinesCount() - 1);
					}
					else
					{
						// Ordinary lines end with a CRLF appended at the end of the document.
						this.InternalAddText("\r\n");
					}
				}
				else
				{
					// Text without a line break in a sticky section that has no target yet makes
					// the current last line the target and appends a break. Unsectioned output
					// then continues below while this section keeps adding to its own line.
					if (text.StickySections && updateLine <= 0)
					{
						m_ContinueFrom.Remove("_" + text.SectionName);
						m_ContinueFrom[text.SectionName] = this.DocumentLinesCount() - 1;
						this.InternalAddText("\r\n");
					}
				}

				if (sb.Length > 0)
				{
					LogText(text.Type, sb.ToString());
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}

		private void AppendOrInsertPosition(string posText, int posId, ref int updateLine, ref int linesCount)
		{
			if (updateLine > 0)
			{
				InternalAppendPosition(posText, posId, updateLine);
				UpdateLineNbrs(ref updateLine, ref linesCount);
			}
			else
			{
				InternalAddPosition(posText, posId);
			}
		}

		private void AppendOrInsertText(string text, ref int updateLine, ref int linesCount)
		{
			if (updateLine > 0)
			{
				InternalAppendTextAtLine(text, updateLine);
				UpdateLineNbrs(ref updateLine, ref linesCount);
			}
			else
			{
				InternalAddText(text);
			}
		}

		/// <summary>
		/// Measures how many lines an in-place write added and shifts every entry at or after
		/// updateLine by that amount, keeping its sign. Example: entries A=5 and B=-8, updateLine
		/// 5, and 10 lines growing to 11 give A=6, B=-9, updateLine 6 and linesCount 11. Nothing
		/// changes if the document did not grow.
		/// </summary>
		private void UpdateLineNbrs(ref int updateLine, ref int linesCount)
		{
			int currentLinesCount = DocumentLinesCount();
			if (currentLinesCount > linesCount)
			{
				int increment = currentLinesCount - linesCount;
				int updLine = updateLine;
				foreach (string itemKey in (from item in m_ContinueFrom where Math.Abs(item.Value) >= updLine select item.Key).ToList())
				{
					if (m_ContinueFrom[itemKey] >= 0)
					{
						m_ContinueFrom[itemKey] = m_ContinueFrom[itemKey] + increment;
					}
					else
					{
						m_ContinueFrom[itemKey] = m_ContinueFrom[itemKey] - increment;
					}
				}
				updateLine = updateLine + increment;
				linesCount = currentLinesCount;
			}
		}

		private int DocumentLinesCount()
		{
			// The count is the number of newline characters plus one, so empty text counts as one
			// line; the whole text is read on every call.
			return GetText().Count(c => c == '\n') + 1;
		}

		/// <summary>
		/// Errors and warnings go to their own log levels. Every other kind, including section
		/// markers, is logged as info.
		/// </summary>
		private void LogText(OutputTextType type, string text)
		{
			if (!this.Log)
			{
				return;
			}
			if (type == OutputTextType.Error)
			{
				this.LogError(text);
			}
			else if (type == OutputTextType.Warning)
			{
				this.LogWarning(text);
			}
			else
			{
				this.LogInfo(text);
			}
		}

		/// <summary>
		/// Clears the OutputWindow.
		/// </summary>
		private void _Clear()
		{
			// Resets section targets, position ids and the id counter together with the text, so
			// the next position id is 1.
			m_ContinueFrom.Clear();

			lock (m_Data)
			{
				m_Data.Clear();
			}

			m_PosCounter = 0;

			this.Text = string.Empty;
		}

		/// <summary>
		/// Only the caller that flips the flag from false to true starts a drain, either directly
		/// when already on the UI thread or through BeginInvoke otherwise. Later callers only
		/// enqueue.
		/// </summary>
		private void AddTextToQueue(TextData textData)
		{
			bool triggerDelayedAdd;
			lock (m_ToAdd)
			{
				m_ToAdd.Enqueue(textData);
				triggerDelayedAdd = !m_AddTextTriggered;
				if (triggerDelayedAdd)
				{
					m_AddTextTriggered = true;
				}
			}

			if (triggerDelayedAdd)
			{
				if (!UIServices.Environment.InvokeRequired)
					DelayedAddText();
				else
					UIServices.Environment.BeginInvoke(new Action(DelayedAddText));
			}
		}

		/// <summary>
		/// Set after text without a line break. The next warning, error or section line then queues
		/// a bare line break first so that it starts on a fresh line.
		/// </summary>
		private bool MustCreateNewLine { get; set; }

		private void AddNewLineIfNeeded()
		{
			if (this.MustCreateNewLine)
			{
				AddTextToQueue(new TextData(string.Empty, OutputTextType.Normal, true));
				this.MustCreateNewLine = false;
			}
		}

		/// <summary>
		/// Warnings and errors are wrapped in resource message formats, using the code variant when
		/// msgCode is given, and a pending line break is queued before them. Every kind is queued
		/// with a trailing line break, which also satisfies any pending break.
		/// </summary>
		private void AddLine(string value, OutputTextType type, IEnumerable<IPosition> positions = null, string msgCode = null, string sectionName = null)
		{
			string newValue;

			switch (type)
			{
				case OutputTextType.Warning:
					if (string.IsNullOrEmpty(msgCode))
					{
						newValue = Resources.Messages.FormatOutputStartWarnLine(value);
					}
					else
					{
						newValue = Resources.Messages.FormatOutputStartWarnCodeLine(msgCode, value);
					}
					this.AddNewLineIfNeeded();
					break;
				case OutputTextType.Error:
					if (string.IsNullOrEmpty(msgCode))
					{
						newValue = Resources.Messages.FormatOutputStartErrorLine(value);
					}
					else
					{
						newValue = Resources.Messages.FormatOutputStartErrorCodeLine(msgCode, value);
					}
					this.AddNewLineIfNeeded();
					break;
				default:
					newValue = value;
					break;
			}

			this.AddTextToQueue(new TextData(newValue, type, true, positions, sectionName));

			this.MustCreateNewLine = false;
		}

		public void StartSection(string sectionName)
		{
			this.StartSection(sectionName, sectionName, false);
		}

		public void StartSection(string sectionId, string sectionName)
		{
			this.StartSection(sectionId, sectionName, false);
		}

		public void StartSection(string sectionName, bool reuseSection)
		{
			this.StartSection(sectionName, sectionName, reuseSection);
		}


		/// <summary>
		/// Records the start time when timing is on, forces a fresh line, and queues the header
		/// with the id as SectionName. Later items and EndSection must use the id, not the display
		/// name.
		/// </summary>
		public void StartSection(string sectionId, string sectionName, bool reuseSection)
		{
			Trace.WriteLine(string.Format("Start section id={0} - name={1} - reuse={2}", sectionId, sectionName, reuseSection));
			if (m_StartedSections != null)
			{
				lock (m_StartedSections)
				{
					m_StartedSections[sectionId] = DateTime.UtcNow;
				}
			}

			this.AddNewLineIfNeeded();
			AddLine(Resources.Messages.FormatStartSection(sectionName), OutputTextType.StartSection, sectionName: sectionId);
		}

		public void EndSection(string sectionName, bool success)
		{
			this.EndSection(sectionName, sectionName, success);
		}

		/// <summary>
		/// With timing on, the matching start time is removed and the elapsed TimeSpan is appended,
		/// e.g. "Build - Elapsed time: 00:00:02.5000000". The line begins with "Success: " or
		/// "Failed: ", and its type tells PrintTextData to release the section's target.
		/// </summary>
		public void EndSection(string sectionId, string sectionName, bool success)
		{
			Trace.WriteLine(string.Format("End section id={0} - name={1} - success={2}", sectionId, sectionName, success));
			string newName = sectionName;
			if (m_StartedSections != null)
			{
				lock (m_StartedSections)
				{
					DateTime start;
					if (m_StartedSections.TryGetValue(sectionId, out start))
					{
						m_StartedSections.Remove(sectionId);
						newName = string.Format("{0} - Elapsed time: {1}", sectionName, DateTime.UtcNow.Subtract(start));
					}
				}
			}

			this.AddNewLineIfNeeded();
			AddLine((success ? "Success: " : "Failed: ") + newName, success ? OutputTextType.EndSectionOk : OutputTextType.EndSectionFail, sectionName: sectionId);
		}

		/// <summary>
		/// Lists each open id in quotes on its own tab-indented line, or "(None)" when there are
		/// none. The dictionary exists only when timing is on.
		/// </summary>
		private string ListStartedSectionIds()
		{
			return "Currently open sections: \r\n\t" + (m_StartedSections.Count > 0 ? "'" + string.Join("'\r\n\t'", m_StartedSections.Keys) + "'" : "(None)") + "\r\n";
		}

		/// <summary>
		/// Adds the value to the OutputWindow.
		/// </summary>			
		/// <param name="value">Text to add to the OutputWindow.</param>		
		public void AddText(string value)
		{
			this.AddTextToQueue(new TextData(value, OutputTextType.Normal));
			// No line break is queued for this text.
			this.MustCreateNewLine = true;
		}

		/// <summary>
		/// Adds the value to the OutputWindow.
		/// </summary>									
		/// <param name="value">Text to add to the OutputWindow.</param>		
		public void AddLine(string value)
		{
			this.AddLine(value, OutputTextType.Normal);
		}

		private void AddInformationLine(string value, IEnumerable<IPosition> positions, string sectionName)
		{
			this.AddLine(value, OutputTextType.Information, positions, null, sectionName);
		}

		public void AddWarningLine(string value)
		{
			this.AddWarningLine(null, value, null, null);
		}

		private void AddWarningLine(string msgCode, string value, IEnumerable<IPosition> positions, string sectionName)
		{
			this.AddLine(value, OutputTextType.Warning, positions, msgCode, sectionName);
		}

		public void AddErrorLine(string value)
		{
			this.AddErrorLine(null, value, null, null);
		}

		private void AddErrorLine(string msgCode, string value, IEnumerable<IPosition> positions, string sectionName)
		{
			this.AddLine(value, OutputTextType.Error, positions, msgCode, sectionName);
		}

		public void Add(OutputError value)
		{
			this.Add(null, value);
		}
		#region IOutputTarget Members
		public void AddAll(IOutputMessages output, bool textOnly)
		{
			this.AddAll(null, output, textOnly);
		}

		/// <summary>
		/// On the UI thread the control is cleared and refreshed. From any other thread, _Clear
		/// runs synchronously through Invoke without the refresh.
		/// </summary>
		void IOutputTarget.Clear()
		{
			if (!UIServices.Environment.InvokeRequired)
			{
				_Clear();
				this.Refresh();
			}
			else
				UIServices.Environment.Invoke(new Action(_Clear));
		}

		/// <summary>
		/// ActivateOutput is raised on the UI thread, posted asynchronously when the call comes
		/// from another thread.
		/// </summary>
		void IOutputTarget.Show()
		{
			if (UIServices.Environment.InvokeRequired)
				UIServices.Environment.BeginInvoke(new Action(OnActivate));
			else OnActivate();
		}
		#endregion
		#endregion

		/// <summary>
		/// Reports the system window colour; the property has no setter.
		/// </summary>
		public override System.Drawing.Color BackColor
		{
			get
			{
				return System.Drawing.SystemColors.Window;
			}
		}

		public int SelectionLength {
			get {
				return SelectedText.Length;
			}
		}

		#region FindReplace
		/// <summary>
		/// Highlights all occurrences of the specified word.
		/// </summary>
		internal void HighlightText(string word)
		{
			this.chromeBrowser.ExecuteMethodAsync("Search", word);
		}

		internal void ToggleWordWrap(bool wrapWords)
		{
			this.chromeBrowser.ExecuteMethodAsync("ToggleWordWrap", wrapWords);
	  }

		/// <summary>
		/// Unlike _Clear, this keeps the position map and the id counter, so ids already shown can
		/// still be resolved by go.
		/// </summary>
		internal void Clear()
		{
			m_ContinueFrom.Clear();
			this.ResetText();
		}

		#endregion
		#region IConfigurationChangeListener Members

		/// <summary>
		/// FontSize must parse as an integer. Any other Output entry, such as a colour, reapplies
		/// the whole theme, and other sections are ignored.
		/// </summary>
		public void OnConfigChanged(string section, string entryName, string entryValue)
		{
			if (section == FILTER_NAME_OUTPUT && entryName == "FontSize")
			{
				int newSize = int.Parse(entryValue);

				this.SetFontSize(newSize);
				}
			else if (section == FILTER_NAME_OUTPUT && entryName == "FontFamily")
				{
				SetFontFamily(entryValue);
				}
            else if (section == FILTER_NAME_OUTPUT)
            {
                this.SetThemeFromConfig();
            }
        }

		/// <summary>
		/// Colour names become six hex digits of their RGB value; for example, Red gives ff0000 and
		/// an unknown name gives 000000. Missing settings fall back to fixed defaults.
		/// </summary>
		private void SetThemeFromConfig()
		{
			string errorBackColor;
			string errorBackColorHtml;
			if (ConfigurationHelper.TryGetUserSetting(FILTER_NAME_OUTPUT, "ErrorBackColor", out errorBackColor))
			{
				errorBackColorHtml = string.Format("{0:x6}", Color.FromName(errorBackColor).ToArgb() & 0x00ffffff);
			}
			else
			{
				errorBackColorHtml = "#000000";
			}

			string errorForeColor;
			string errorForeColorHtml;
			if (ConfigurationHelper.TryGetUserSetting(FILTER_NAME_OUTPUT, "ErrorForeColor", out errorForeColor))
			{
				errorForeColorHtml = string.Format("{0:x6}", Color.FromName(errorForeColor).ToArgb() & 0x00ffffff);
			}
			else
			{
				errorForeColorHtml = "ff0000";
			}

			string warningBackColor;
			string warningBackColorHtml;
			if (ConfigurationHelper.TryGetUserSetting(FILTER_NAME_OUTPUT, "WarningBackColor", out warningBackColor))
			{
				warningBackColorHtml = warningBackColorHtml = string.Format("{0:x6}", Color.FromName(warningBackColor).ToArgb() & 0x00ffffff);
			}
			else
			{
				warningBackColorHtml = warningBackColorHtml = "#000000";
			}

			string warningForeColor;
			string warningForeColorHtml;
			string warningForeBrightColor;
			if (ConfigurationHelper.TryGetUserSetting(FILTER_NAME_OUTPUT, "WarningForeColor", out warningForeColor))
			{
				// The bright variant moves red to the blue position, green to red and blue to
				// green. Orange FFA500 has R FF, G A5 and B 00, which gives A500FF, the same as
				// the default.
				int warnColor = Color.FromName(warningForeColor).ToArgb() & 0x00ffffff;
				int warningForeBrightColorRaw = (warnColor & 0x00ff0000) >> 16 | (warnColor & 0x0000ff00) << 8 | (warnColor & 0x000000ff) << 8;

				warningForeColorHtml = string.Format("{0:x6}", warnColor);
				warningForeBrightColor = string.Format("{0:x6}", warningForeBrightColorRaw);
			}
			else
			{
				warningForeColorHtml = "FFA500";
				warningForeBrightColor = "A500FF";
			}

			this.SetTheme(errorForeColorHtml, errorBackColorHtml, warningForeColorHtml, warningBackColorHtml, warningForeBrightColor, warningBackColorHtml);
		}
		#endregion

		#region Sincronizar

		/// <summary>
		/// Returns the id only when it starts with "multi(". Any other id becomes null, so its
		/// items print as unsectioned output.
		/// </summary>
		private string StickySection(string sectionName)
		{
			if (sectionName?.StartsWith("multi(")!=true)
				return null;
			return sectionName;
		}


		/// <summary>
		/// Each level is sent to its line kind together with the message code and positions. Any
		/// other level prints the message's ToString as a normal line.
		/// </summary>
		public void Add(string sectionName, OutputError value)
		{
			sectionName = this.StickySection(sectionName);
			switch (value.Level)
			{
				case MessageLevel.Error:
					this.AddErrorLine(value.ErrorCode, value.Text, value.Positions, sectionName);
					break;
				case MessageLevel.Warning:
					this.AddWarningLine(value.ErrorCode, value.Text, value.Positions, sectionName);
					break;
				case MessageLevel.Information:
					this.AddInformationLine(value.Text, value.Positions, sectionName);
					break;
				default:
					this.AddLine(value.ToString(), OutputTextType.Normal, null, null, sectionName);
					break;
			}
		}

		public void AddText(string sectionName, string value)
		{
			this.AddTextToQueue(new TextData(value, OutputTextType.Normal, false, null, this.StickySection(sectionName)));
			this.MustCreateNewLine = true;
		}

		public void AddLine(string sectionName, string value)
		{
			this.AddLine(value, OutputTextType.Normal, null, null, this.StickySection(sectionName));
		}

		public void AddWarningLine(string sectionName, string value)
		{
			this.AddWarningLine(null, value, null, this.StickySection(sectionName));
		}

		public void AddErrorLine(string sectionName, string value)
		{
			this.AddErrorLine(null, value, null, this.StickySection(sectionName));
		}

		public void AddAll(string sectionName, IOutputMessages output, bool textOnly)
		{
			// Passes this pane and the filtered section id to OutputDistributor.
			OutputDistributor.AddAll(this, this.StickySection(sectionName), output, textOnly);
		}
		#endregion

		#region IGoToPositionComparer memebrs
		/// <summary>
		/// Resolves an id issued by PrintTextData and acts on the position's kind. An object
		/// position opens the object as a version part when its id is 0, or as a current version
		/// part otherwise, and stops even if nothing was found. A property position selects the
		/// object and focuses the properties view. A comparer position dispatches a compare of both
		/// sides, a help position shows help when help is available, and a URL position is started
		/// as a process. Unknown ids do nothing.
		/// </summary>
		public void go(int dataId)
		{
			IPosition pos;
			bool found;
			lock (m_Data)
			{
				found = m_Data.TryGetValue(dataId, out pos);
			}
			if (found)
			{
				IKBObjectPosition kbPos = pos as IKBObjectPosition;
				if (kbPos != null)
				{
					KBObject openObj = MonacoPane.GetObjectFromPosition(kbPos.Object, kbPos.ToString());
					if (openObj != null)
					{
						OpenDocumentOptions options = kbPos.Object.Id == 0 ? OpenDocumentOptions.ObjectVersionPart(kbPos.Part, kbPos) : OpenDocumentOptions.CurrentVersionPart(kbPos.Part, kbPos);
						UIServices.Objects.Open(openObj, options);
					}
					return;
				}
				IKBObjectPropertyPosition kbPropPos = pos as IKBObjectPropertyPosition;
				if (kbPropPos != null)
				{
					KBObject openObj = MonacoPane.GetObjectFromPosition(kbPropPos.ObjectKey, kbPropPos.ToString());
					if (openObj != null)
					{
						UIServices.TrackSelection.OnSelectChange(openObj, openObj, kbPropPos);
						UIServices.ToolWindows.FocusToolWindow(ToolWindowsGuid.PropertiesView);
						return;
					}
				}

				// When the property's object or a compare side is not found, the remaining
				// position kinds are still tried.
				IComparerPosition comparePos = pos as IComparerPosition;
				if (comparePos != null)
				{
					KBObject sideOne = MonacoPane.GetObjectToCompare(comparePos.LeftSide);
					KBObject sideTwo = MonacoPane.GetObjectToCompare(comparePos.RightSide);
					if (sideOne != null && sideTwo != null)
					{
						MenuManager.LastContextData = null;
						ICommandTarget lastTarget = PackageManager.Manager.GetPackage(UIPackageGuid.ComparerUI) as ICommandTarget;
						CommandData commandData = new CommandData(new object[] { sideOne, sideTwo }, CommandData.CmdContextType.SelectionTarget, new object[] { sideOne, sideTwo });
						UIServices.CommandDispatcher.Dispatch(lastTarget, CommandKeys.ComparerUI.CompareSelectedObjects, commandData);
						return;
					}
				}


				IHelpPosition helpPos = pos as IHelpPosition;
				if (helpPos != null && UIServices.IsHelpAvailable)
				{
					UIServices.Help.ShowContent(helpPos.HelpKeyword, FILTER_NAME_OUTPUT, FILTER_VALUE_COMMON);
					return;
				}

				UrlPosition urlPos = pos as UrlPosition;
				if (urlPos != null)
				{
					Process.Start(urlPos.Url);
					return;
				}
			}
		}

		/// <summary>
		/// For id 0, the object is searched among opened documents: the first one whose full name
		/// appears in the position text is returned, or null if none matches. Other ids are loaded
		/// from the current model.
		/// </summary>
		private static KBObject GetObjectFromPosition(EntityKey key, string posString)
		{
			if (key.Id == 0)
			{
				foreach (KBObject doc in UIServices.DocumentManager.OpenedDocuments())
				{
					if (posString.Contains(doc.GetFullName()))
					{
						return doc;
					}
				}
				return null;
			}
			else
			{
				return KBObject.Get(UIServices.KB.CurrentModel, key);
			}
		}
		#endregion

		public void SetSelection(string selection)
		{
			// Stores the selection reported to the pane; SelectionLength reads it from here.
			SelectedText = selection;
		}
	}
}
