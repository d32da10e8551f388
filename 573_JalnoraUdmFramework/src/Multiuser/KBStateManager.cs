/*
 * Holds process-wide multiuser state through static members. Lock and state calls are forwarded to
 * one shared StateManager, so every caller in the process sees the same locks and state GUID.
 * CreateLockFile marks a knowledge base as opened by this process with a lock file named after its
 * location and process id, first deleting such files left by processes that are no longer running.
 */
using Jalnora.Common.Configuration;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Framework.Exceptions;
using Jalnora.Udm.Layers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Management;

namespace Jalnora.Udm.Framework.Multiuser
{
	public class KBStateManager
	{
		private static IStateManager _stateAdmin;

		private static FileStream _fileLock;

		private static string _sMessage;

		private static LockMessageEventHandler _message;

		private static HashSet<int> LockActiveIds = new HashSet<int>();

		public static string LocksFolder
		{
			get
			{
				// The two configuration values are joined with no separator, and CreateLockFile
				// appends the file name directly, so this value must end with a directory
				// separator for lock files to land inside the folder.
				return Config.CommonConfiguration.OutputDirectory + Config.CommonConfiguration.GetParameter1("LocksFolder");
			}
		}

		public static event LockMessageEventHandler Message
		{
			add
			{
				_message = (LockMessageEventHandler)Delegate.Combine(_message, value);
			}
			remove
			{
				_message = (LockMessageEventHandler)Delegate.Remove(_message, value);
			}
		}

		/// <summary>
		/// This single instance serves every lock and state wrapper below, so they all share its
		/// state GUID and its enabled and multiuser settings.
		/// </summary>
		private static readonly IStateManager _StateAdmin = new StateManager();

		public static void CreateLockFile(string kbLocation)
		{
			if (!Directory.Exists(KBStateManager.LocksFolder))
			{
				Directory.CreateDirectory(KBStateManager.LocksFolder);
			}
			// Example: location C:\Models\Kb1 in process 1234 gives C__MODELS_KB1_1234.lock, and
			// the loop below searches for the same upper-cased, underscored key.
			string path = kbLocation.ToUpperInvariant().Replace('\\', '_').Replace(':', '_')
				.Replace(';', '_') + "_" + Process.GetCurrentProcess().Id + ".lock";
			FileInfo[] files = new DirectoryInfo(KBStateManager.LocksFolder).GetFiles();
			foreach (FileInfo fileInfo in files)
			{
				// Only plain files whose name contains this location's key are checked;
				// directories and compressed or encrypted files are skipped.
				if (fileInfo.Name.IndexOf(kbLocation.ToUpperInvariant().Replace('\\', '_').Replace(':', '_')
					.Replace(';', '_')) >= 0 && (fileInfo.Attributes & (FileAttributes.Compressed | FileAttributes.Directory | FileAttributes.Encrypted)) == 0)
				{
					// The process id is the text after the last underscore, up to the first dot,
					// e.g. 5678 from C__MODELS_KB1_5678.lock.
					string s = fileInfo.Name.Substring(fileInfo.Name.LastIndexOf('_') + 1).Split(new char[1]
					{
						'.'
					})[0];
					int id;
					// A file is deleted only when that id parses and no process with it is
					// running, so lock files of live processes are kept.
					if (int.TryParse(s, out id) && !ProcessHelper.IsProcessRunning(id))
					{
						File.Delete(fileInfo.FullName);
						Trace.WriteLineIf(Logger.TraceInfo, "Deleted trashed lock file: " + fileInfo.Name, Logger.Category);
					}
				}
			}
			// FileMode.Create replaces any file with the same name, and the stream stays open in
			// _fileLock until DeleteLockFile closes it.
			KBStateManager._fileLock = new FileStream(KBStateManager.LocksFolder + path, FileMode.Create, FileAccess.Write);
		}

		public static void DeleteLockFile()
		{
			if (KBStateManager._fileLock != null)
			{
				KBStateManager._fileLock.Close();
			}
		}

		private static void ProcessMessages(int s)
		{
			if (KBStateManager._message != null)
			{
				// The integer is cast directly to LockMessage, and nothing is raised while no
				// handler is subscribed.
				KBStateManager._message(new LockMessageEventArgs((LockMessage)s));
			}
		}

		private static void AddMessage(string sMessage)
		{
			// A new message is appended after a comma and space, unless _sMessage currently equals
			// string.Empty, in which case it is replaced.
			if (KBStateManager._sMessage == string.Empty)
			{
				KBStateManager._sMessage = sMessage;
			}
			else
			{
				KBStateManager._sMessage += ", " + sMessage;
			}
		}

		private static int GetLockedToMe(int id)
		{
			int result = 0;
			return result;
		}

		public static void ReleaseAllLocks(string connection)
		{
			KBStateManager._StateAdmin.ReleaseAllLocks(connection);
		}

		public static void SendMessage(string message)
		{
			ProcessMessages(9);
		}

		public static Guid StateGuid
		{
			get
			{
				return KBStateManager._StateAdmin.StateGuid;
			}
			set
			{
				KBStateManager._StateAdmin.StateGuid = value;
			}
		}

		public static bool AcquireState(string mState, Entity entity, Guid guid)
		{
			return KBStateManager._StateAdmin.AcquireState(mState, entity, guid);
		}

		public static void ReleaseState(string mState, Entity entity, Guid guid)
		{
			KBStateManager._StateAdmin.ReleaseState(mState, entity, guid);
		}

		public static string GetCurrentState(string kb, int modelId)
		{
			return KBStateManager._StateAdmin.GetCurrentLock(kb, modelId);
		}

		public static void LockObject(Entity entity)
		{
			KBStateManager._StateAdmin.LockObject(entity);
		}

		public static bool IsLockedByMyself(string kb)
		{
			return KBStateManager._StateAdmin.IsLockedByMyself(kb);
		}

		public static void UnlockObject(Entity entity)
		{
			KBStateManager._StateAdmin.UnlockObject(entity);
		}

		public static bool IsObjectLocked(Entity entity)
		{
			return KBStateManager._StateAdmin.IsObjectLocked(entity);
		}

		public static void Enable()
		{
			KBStateManager._StateAdmin.Enabled = true;
		}

		public static void Disable()
		{
			KBStateManager._StateAdmin.Enabled = false;
		}

		public static void MultiuserSupport(bool multiuser)
		{
			KBStateManager._StateAdmin.Multiuser = multiuser;
		}

		public static IEnumerable AllLockedObjects(string kb, int modelId)
		{
			return KBStateManager._StateAdmin.AllLockedObjects(kb, modelId);
		}

		public static void SetActive(string modelState, Entity entity)
		{
			KBStateManager._StateAdmin.SetActive(modelState, entity);
		}

		public static bool IsLockActive(string connection, Guid stateGuid)
		{
			return KBStateManager._StateAdmin.IsLockActive(connection, stateGuid);
		}
	}
}
