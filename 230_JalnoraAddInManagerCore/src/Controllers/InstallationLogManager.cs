/*
 * Keeps a log of add-in install actions in a text file, one JSON entry per line, held in memory as
 * a list of uncommitted entries plus numbered commit blocks. AddEntryLog records an uncommitted
 * entry in memory and appends it to the file at once. Commit stamps the pending entries with the
 * next commit number and moves them into a block, while Rollback asks each pending entry's
 * installer to undo it; both then rewrite the whole file through SaveLog. One semaphore with a
 * five-second wait serializes access, and the Manager getter reloads the file on every call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Text.RegularExpressions;

using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Helpers;
using Jalnora.AddInManager.Core.Helpers;
using Jayrock.Json;

namespace Jalnora.AddInManager.Core.Controllers
{
	public class InstallationLogManager
	{
		/// <summary>
		/// Milliseconds each method waits for the semaphore; on timeout the guarded work is skipped
		/// rather than throwing.
		/// </summary>
		public static readonly int WAIT_MAX_TIME = 5000;

		/// <summary>
		/// Line prefix for uncommitted entries; PartialSave writes every line with it, followed by
		/// SEPARATOR and the JSON.
		/// </summary>
		private const string NO_COMMIT = "X";
		private const string SEPARATOR = "<->";
		/// <summary>
		/// Last commit number handed out; it is static and starts at 0 on each run, not read back
		/// from the file.
		/// </summary>
		private static int _LastCommit = 0;
		private Dictionary<int, List<InstallationLog>> _Log;
		private List<InstallationLog> _NoCommitedLog;
		private static InstallationLogManager _Manager = null;
		/// <summary>
		/// Count of one, acting as a non-reentrant lock: a method holding it must release it before
		/// calling another method that waits on it.
		/// </summary>
		private static Semaphore _Serializer = new Semaphore(1, 1);

		private InstallationLogManager()
		{
			_Log = new Dictionary<int, List<InstallationLog>>();
			_NoCommitedLog = new List<InstallationLog>();
		}

		public static InstallationLogManager Manager
		{
			get
			{
				if(_Serializer.WaitOne(WAIT_MAX_TIME))
				{
					try
					{
						if (_Manager == null)
						{
							_Manager = new InstallationLogManager();
						}
					}
					finally
					{
						_Serializer.Release();
					}
					
				}
				// Every access re-reads the log file, replacing both in-memory lists; uncommitted
				// entries survive because AddEntryLog has already appended them to the file.
				_Manager.LoadLog();
				return _Manager;
			}
		}

		/// <summary>
		/// Reads the file split on '\n' and skips empty lines. Lines starting with NO_COMMIT go to
		/// _NoCommitedLog, with the JSON taken after the prefix and separator. Other lines must
		/// match a commit number, the separator and a JSON part, and are grouped by that number, a
		/// missing number counting as 0.
		/// </summary>
		public void LoadLog()
		{
			if(_Serializer.WaitOne(WAIT_MAX_TIME))
			{
				_Log.Clear();
				_NoCommitedLog.Clear();
				string path = ConfigManager.Manager[ConfigManager.LOG_FILE_PATH, true];
				if (File.Exists(path))
				{
					string[] lines = null;
					try
					{
						using (StreamReader logReader = new StreamReader(path))
						{
							lines = logReader.ReadToEnd().Split('\n');
						}
					}
					catch (Exception ex)
					{
						// Released here because the early return skips the release at the end.
						_Serializer.Release();
						Logger.LoggerInstance.LogException(ex, "Jalnora.AddInManager.Cire.Controllers.InstallationLogManager.LoadLog()",
							string.Format("Could not open file {0} to read.", path));
						return;
					}
					if (lines != null)
					{
						// Prefix plus separator, 4 characters, marking where the JSON of an
						// uncommitted line starts.
						int logStartPosition = NO_COMMIT.Length + SEPARATOR.Length;
						string jsonAux = "";
						int lineNumber = 0;
						foreach (string logLine in lines)
						{
							lineNumber++;
							if (string.IsNullOrEmpty(logLine))
								continue;
							if (logLine.Length >= NO_COMMIT.Length && logLine.Substring(0, NO_COMMIT.Length) == NO_COMMIT)
							{
								jsonAux = logLine.Substring(logStartPosition, logLine.Length - logStartPosition);
								JsonInstallationLog log = JsonInstallationLog.FromJson(jsonAux);
								_NoCommitedLog.Add(log.ToInstallationLog());
							} else {
								Regex logRegex = new Regex(string.Format("^(?<commit>\\d*){0}(?<json>\\.*)$", SEPARATOR));
								if (logRegex.IsMatch(logLine))
								{
									Match m = logRegex.Match(logLine);
									if (m.Success)
									{
										int commitBlock = 0;
										int.TryParse(m.Groups["commit"].Value, out commitBlock);
										jsonAux = m.Groups["json"].Value;
										JsonInstallationLog log = null;
										try
										{
											log = JsonInstallationLog.FromJson(jsonAux);
										}
										catch (Exception ex)
										{
											Logger.LoggerInstance.LogException(ex, "Jalnora.AddInManager.Cire.Controllers.InstallationLogManager.LoadLog()",
												string.Format("Invalid json read from installation log file: {0}.", jsonAux));
										}
										if (log != null)
										{
											if (!_Log.ContainsKey(commitBlock))
												_Log.Add(commitBlock, new List<InstallationLog>());
											_Log[commitBlock].Add(log.ToInstallationLog());
										}
									}
								}
							}
						}
					}
				}
				_Serializer.Release();
			}
		}

		/// <summary>
		/// Rewrites the file from scratch, committed blocks first and uncommitted entries after,
		/// each through the same PartialSave line format. Returns false if the semaphore times out
		/// or writing fails.
		/// </summary>
		public bool SaveLog()
		{
			bool saved = false;
			if(_Serializer.WaitOne(WAIT_MAX_TIME))
			{
				string path = ConfigManager.Manager[ConfigManager.LOG_FILE_PATH, true];
				try
				{
					using (StreamWriter logWritter = new StreamWriter(path, false))
					{
						foreach (KeyValuePair<int, List<InstallationLog>> logBloq in _Log)
						{
							foreach (InstallationLog log in logBloq.Value)
							{
								PartialSave(logWritter, log);
							}
						}
						foreach (InstallationLog log in _NoCommitedLog)
						{
							PartialSave(logWritter, log);
						}
						saved = true;
					}
				}
				catch (Exception ex)
				{
					Logger.LoggerInstance.LogException(ex, "Jalnora.AddInManager.Core.Controllers.InstallationLogManager.SaveLog()",
						"Unable to create installation log file.");
				}
				finally
				{
					_Serializer.Release();
				}
			}
			return saved;	
		}
		
		/// <summary>
		/// Undoes every uncommitted entry through the installer for its add-in and ORs together
		/// whether any undo needs an IDE restart. An exception stops the remaining undos and is
		/// only debug-logged; the pending list is cleared either way.
		/// </summary>
		public void Rollback()
		{
			bool mustRestartIde = false;
			if(_Serializer.WaitOne(WAIT_MAX_TIME))
			{
				try
				{
					_NoCommitedLog.ForEach((log) =>
					{
						var installer = AddinInstaller.GetInstaller(log.Addin);
						mustRestartIde = mustRestartIde || installer.Rollback(log).MustRestartIDE;
					});
				}
				catch (Exception ex)
				{
					Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "AddInManager.Core.Controllers.InstallationLogManager.Rollback()",
						ex.Message);
				}
				finally
				{
					_NoCommitedLog.Clear();
					_Serializer.Release();
				}
			}
			
			// Called after the semaphore is released, because SaveLog waits on it too.
			SaveLog();
			
			AddinsManager.Manager.Refresh();
			
			// Only raises the restart flag; an earlier request is never cleared here.
			AddinsManagerStatus.Status.MustRestartIDE = AddinsManagerStatus.Status.MustRestartIDE || mustRestartIde;
		}
		
		/// <summary>
		/// Copies parameters into the new entry's ActionParameters and stamps it with the current
		/// time before storing it.
		/// </summary>
		public void AddEntryLog(Addin addin, InstallationResult result, InstallationAction action, Dictionary<string, string> parameters)
		{
			InstallationLog log = new InstallationLog()
			{
				Action = action,
				Addin = addin,
				Date = DateTime.Now,
				Result = result
			};
			foreach (KeyValuePair<string, string> data in parameters)
			{
				log.ActionParameters.Add(data.Key, data.Value);
			}
			AddEntryLog(log);
		}
		
		/// <summary>
		/// Adds the entry to the pending list and appends its line to the file immediately, so it
		/// is on disk before any Commit.
		/// </summary>
		public void AddEntryLog(InstallationLog entry)
		{
			if(_Serializer.WaitOne(WAIT_MAX_TIME))
			{
				_NoCommitedLog.Add(entry);
				try
				{
					PartialSave(entry);
				}
				finally
				{
					_Serializer.Release();
				}
			}
		}
		
		/// <summary>
		/// Numbers the pending entries with the next commit, moves a copy of them into _Log under
		/// that number, and empties the pending list before the full rewrite.
		/// </summary>
		public void Commit()
		{
			if(_Serializer.WaitOne(WAIT_MAX_TIME))
			{
				_LastCommit++;
				_NoCommitedLog.ForEach((l)=>{l.Commit=_LastCommit;});
				_Log.Add(_LastCommit, new List<InstallationLog>(_NoCommitedLog));
				_NoCommitedLog.Clear();
				_Serializer.Release();
			}
			SaveLog();
		}

		/// <summary>
		/// Lists only uncommitted entries, as their ToString text; the list is empty if the
		/// semaphore times out.
		/// </summary>
		public List<string> ListLog()
		{
			List<string> result = new List<string>();
			if (_Serializer.WaitOne(WAIT_MAX_TIME))
			{
				_NoCommitedLog.ForEach((log) => { result.Add(log.ToString()); });
				_Serializer.Release();
			}
			return result;
		}

		/// <summary>
		/// Gathers successful Import entries from committed blocks and the pending list, then sorts
		/// them by Date, oldest first when asc is true. Returns up to maxCant of their add-ins,
		/// with 0 meaning no limit; for example, maxCant 3 with asc false gives the three latest
		/// installs.
		/// </summary>
		public List<Addin> AddinsByInstallationDate(int maxCant, bool asc)
		{
			List<InstallationLog> installations = new List<InstallationLog>();
			foreach (KeyValuePair<int, List<InstallationLog>> commitBlock in _Log)
			{
				foreach (InstallationLog log in commitBlock.Value)
				{
					if (log.Action == InstallationAction.Import)
						if(log.Result.SucessfullyExecuted)
							installations.Add(log);
				}
			}
			foreach (InstallationLog log in _NoCommitedLog)
			{
				if (log.Action == InstallationAction.Import)
					if(log.Result.SucessfullyExecuted)
						installations.Add(log);
			}

			installations.Sort((x, y) =>
			{
				if (!asc)
					return y.Date.CompareTo(x.Date);
				return x.Date.CompareTo(y.Date);
			});
			List<Addin> result = new List<Addin>();
			int limite = maxCant == 0 ? int.MaxValue : maxCant;
			for (int i = 0; i < limite && i < installations.Count; i++)
			{
				result.Add(installations[i].Addin);
			}

			return result;
		}

		/// <summary>
		/// Deletes every entry for the add-in id, committed or not, then rewrites the file. The
		/// index advances only when nothing was removed, so adjacent matches are not skipped.
		/// </summary>
		public void RemoveEntry(string addinId)
		{
			int index = 0;
			foreach (KeyValuePair<int, List<InstallationLog>> commitBlock in _Log)
			{
				index = 0;
				while (index < commitBlock.Value.Count && commitBlock.Value.Count > 0)
				{
					if (commitBlock.Value[index].Addin.Id == addinId)
						commitBlock.Value.RemoveAt(index);
					else
						index++;
				}
			}

			index = 0;
			while (index < _NoCommitedLog.Count && _NoCommitedLog.Count > 0)
			{
				if (_NoCommitedLog[index].Addin.Id == addinId)
					_NoCommitedLog.RemoveAt(index);
				else
					index++;
			}

			SaveLog();
		}

		#region private
		/// <summary>
		/// Appends one line to the log file; write and open errors are logged and not rethrown.
		/// </summary>
		private void PartialSave(InstallationLog log)
		{
			string path = ConfigManager.Manager[ConfigManager.LOG_FILE_PATH, true];
			try
			{
				using (StreamWriter logWritter = new StreamWriter(path, true))
				{
					try
					{
						PartialSave(logWritter, log);
					}
					catch (System.IO.IOException ex)
					{
						Logger.LoggerInstance.LogException(ex, "AddInManager.Core.Controllers.InstallationLogManager.PartialSave(InstallationLog)");
					}
				}
			}
			catch (Exception ex)
			{
				Logger.LoggerInstance.LogException(ex, "AddInManager.Core.Controllers.InstallationLogManager.PartialSave(InstallationLog)",
					string.Format("Unable to open file {0} to write.", path));
			}
		}

		private void PartialSave(StreamWriter writer, InstallationLog log)
		{
			JsonInstallationLog jsonLog = new JsonInstallationLog();
			jsonLog.CopyFrom(log);
			writer.WriteLine(string.Format(@"{0}{1}{2}", NO_COMMIT, SEPARATOR, JsonInstallationLog.ToJson(jsonLog)));
		}
		#endregion
	}

}
