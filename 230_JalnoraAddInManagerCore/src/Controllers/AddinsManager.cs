/*
 * Keeps one process-wide registry of add-ins and runs install, uninstall, update-check and
 * recommendation actions over it. The installed add-ins come from the package manager and the
 * online ones from a local cache file holding one JSON object per line. Callers reach the single
 * instance only through Manager or GetManager, which build it under a semaphore.
 * LoadInstalledAddins must run first: it fills the installed map and opens the two load semaphores
 * that LoadOnlineAddins and LoadNewVersions wait on, so until then those block up to WAIT_MAX_TIME
 * and then do nothing. Actions report their outcome through ActionsResults and through flags and
 * counters on AddinsManagerStatus.Status, such as MustRestartIDE and UpdatesQty, which the page
 * reads.
 */
using System;
using System.Collections.Generic;
using Jalnora.AddInManager.Core.Model;
using Jalnora.Architecture.Common.Packages;
using Jalnora.AddInManager.Core.GUI.Components;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Helpers;
using System.Collections;
using Jalnora.AddInManager.Core.ServicesConsumers;
using Jalnora.Common.Helpers.Generics;
using System.Reflection;
using System.IO;
using System.Security.AccessControl;
using System.Threading;
using Jalnora.Common.Helpers.Security;
using Jalnora.AddInManager.Core.GUI.Pages;

namespace Jalnora.AddInManager.Core.Controllers
{
	public class AddinsManager
	{
		#region Constant variables

		/// <summary>
		/// PatternsName and UserControlsName are compared exactly, case included, with
		/// IExtensionManager.Name when scanning for installed patterns and user controls.
		/// </summary>
		public static readonly string ExtensionsName = "Extensions";
		public static readonly string PatternsName = "Patterns";
		public static readonly string UserControlsName = "User Controls";
		/// <summary>
		/// Timeout for every semaphore and mutex wait in this class; when it expires the guarded
		/// work is skipped silently instead of failing.
		/// </summary>
		public static readonly int WAIT_MAX_TIME = 5000; // time in milliseconds

		#endregion

		#region Constructors

		/// <summary>
		/// Manages Addins
		/// </summary>
		private AddinsManager()
		{
			_Addins = new Dictionary<string, Addin>();
			_OnlineAddins = new Dictionary<string, Addin>();
			_InstallationsLog = new List<InstallationResult>();
			// The two load semaphores start at zero with a maximum of one, so LoadOnlineAddins and
			// LoadNewVersions cannot proceed until LoadInstalledAddins has released them once; the
			// cache semaphore starts open.
			_LoadSerializer = new Semaphore(0, 1);
			_LoadOnlineSerializer = new Semaphore(0, 1);
			_CacheAccessSerializer = new Semaphore(1, 1);
			_IsUpdatingCache = false;
			// Guards reads of _OnlineAddins. A Mutex belongs to the thread that acquired it, and
			// that thread may enter it again, which happens when FindNewVersions, while holding
			// it, reaches OnlineAddins through FindNewVersion.
			_OnlineAddinsCollectionMutex = new Mutex();

			// When cache directory doesn't exist, create it.
			if (!System.IO.Directory.Exists(ConfigManager.Manager[ConfigManager.INTERNAL_DATA_DIR, true]))
			{
				string cacheDir = ConfigManager.Manager[ConfigManager.INTERNAL_DATA_DIR, true];
				// Only IOException is caught here; it is logged and construction continues without
				// the directory.
				try
				{
					System.IO.Directory.CreateDirectory(cacheDir);
					Logger.LoggerInstance.Log(string.Format("Cache directory was created at {0}.", cacheDir));
				}
				catch (System.IO.IOException ex)
				{
					Logger.LoggerInstance.LogException(ex, "Jalnora.AddInManager.Core.Controllers.AddinsManager.ctor()", string.Format("Unable to create cache directory at {0}.", cacheDir));
				}
			}
		}

		#endregion

		#region Public Members

		#region Static Members

		/// <summary>
		/// Gets the manager instance from the constructor serializer mutex.
		/// </summary>
		public static AddinsManager Manager { get { return AddinsManager.GetManager(); } }

		/// <summary>
		/// Builds the instance lazily under _ConstructorSerializer so two threads cannot both
		/// create it. If the semaphore is not obtained within WAIT_MAX_TIME, the current _Manager
		/// is returned as is, which is null when no instance has been built yet.
		/// </summary>
		public static AddinsManager GetManager()
		{
			if (_ConstructorSerializer.WaitOne(WAIT_MAX_TIME))
			{
				try
				{
					if (_Manager == null)
						_Manager = new AddinsManager();
				}
				finally
				{
					_ConstructorSerializer.Release();
				}
			}

			return _Manager;
		}

		/// <summary>
		/// Loads the catalog on first read and caches it in the static field; LoadInstalledAddins
		/// replaces the cached copy with a fresh load.
		/// </summary>
		public static PackagesCatalog PackagesCatalog
		{
			get
			{
				if (_PackagesCatalog != null)
					return _PackagesCatalog;

				return _PackagesCatalog = PackagesCatalog.Load();
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Throws AddinManagerException for an Id that is not installed; GetInstalledAddin is the
		/// variant that returns null instead.
		/// </summary>
		public Addin this[string addinId]
		{
			get
			{
				if (!_Addins.ContainsKey(addinId))
					throw new AddinManagerException(string.Format("Dont exists an addin with id ({0}).", addinId));
				return _Addins[addinId];
			}
		}

		/// <summary>
		/// Returns a new array copied from the installed map, so later changes to the map do not
		/// affect the array a caller holds.
		/// </summary>
		public Addin[] InstalledAddins
		{
			get
			{
				List<Addin> addins = new List<Addin>(_Addins.Count);
				foreach (KeyValuePair<string, Addin> kvp in _Addins)
					addins.Add(kvp.Value);
				return addins.ToArray();
			}
		}

		/// <summary>
		/// Copies the online map while holding the mutex. If the mutex is not obtained within
		/// WAIT_MAX_TIME, the result is an empty array, which looks the same as having no online
		/// add-ins.
		/// </summary>
		public Addin[] OnlineAddins
		{
			get
			{
				List<Addin> addins = new List<Addin>();
				if (_OnlineAddinsCollectionMutex.WaitOne(WAIT_MAX_TIME))
				{
					try
					{
						foreach (KeyValuePair<string, Addin> kvp in _OnlineAddins)
							addins.Add(kvp.Value);
					}
					finally
					{
						_OnlineAddinsCollectionMutex.ReleaseMutex();
					}
				}
				return addins.ToArray();
			}
		}


		public bool IsUpdatingCache { get { return _IsUpdatingCache; } }

		#endregion

		/// <summary>
		/// Rebuilds the installed map from scratch in the order extensions, patterns, user
		/// controls; when two sources yield the same Id, only the first is kept. Each kept add-in
		/// gets the PropertyChanged handler that counts available updates. The packages catalog is
		/// reloaded from disk before the scan.
		/// </summary>
		public void LoadInstalledAddins()
		{
			_Addins.Clear();

			// Reload packages from file.
			_PackagesCatalog = PackagesCatalog.Load();

			// Add installed addins from extensions.
			foreach (Addin anAddin in GetInstalledExtensions())
			{
				if (!_Addins.ContainsKey(anAddin.Id))
				{
					// Add the event handler.
					anAddin.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(InstalledAddin_PropertyChanged);
					_Addins.Add(anAddin.Id, anAddin);
				}
			}

			// Add installed addins from patterns.
			foreach (Addin anAddin in GetInstalledPatterns())
			{
				if (!_Addins.ContainsKey(anAddin.Id))
				{
					// Add the event handler.
					anAddin.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(InstalledAddin_PropertyChanged);
					_Addins.Add(anAddin.Id, anAddin);
				}
			}

			// Add installed addins from user controls.
			foreach (Addin anAddin in GetInstalledUserControls())
			{
				if (!_Addins.ContainsKey(anAddin.Id))
				{
					// Add the event handler.
					anAddin.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(InstalledAddin_PropertyChanged);
					_Addins.Add(anAddin.Id, anAddin);
				}
			}

			// Opens the load gates for LoadNewVersions and LoadOnlineAddins. On a later call a
			// gate may already be at its maximum of one; Release then throws
			// SemaphoreFullException, which the empty catch absorbs.
			try
			{
				_LoadSerializer.Release();
			}
			catch { }

			try
			{
				_LoadOnlineSerializer.Release();
			}
			catch { }
		}

		/// <summary>
		/// Must be executed after IDE initialization, otherwise will receive an empty response.
		/// </summary>
		public void LoadOnlineAddins()
		{
			// Waits on the gate opened by LoadInstalledAddins and releases it afterwards, so the
			// gate stays open for later calls. If the cache file is missing it is created empty,
			// and the online map then ends up empty.
			if (_LoadOnlineSerializer.WaitOne(WAIT_MAX_TIME))
			{
				try
				{
					// From where to read the data.
					string localCacheFile = ConfigManager.Manager.CacheFileFullPath;
					if (!File.Exists(localCacheFile))
						File.Create(localCacheFile).Close();

					// Read off all lines.
					string[] readedData = null;
					// Splitting on '\n' yields empty entries for blank lines and for the trailing
					// newline; the IsNullOrEmpty check skips them.
					using (StreamReader cacheContent = new StreamReader(localCacheFile))
						readedData = cacheContent.ReadToEnd().Split(new char[] { '\n' });

					// Remove old addins.
					_OnlineAddins.Clear();

					// Populate all addins.
					JsonAddin jAnAddin;
					Addin anAddin;
					// Dictionary.Add throws ArgumentException if two cache lines share an Id; the
					// finally block still releases the gate, and the exception reaches the caller.
					foreach (string anAddinJson in readedData)
					{
						if (!string.IsNullOrEmpty(anAddinJson))
						{
							jAnAddin = JsonAddin.FromJson(anAddinJson);
							if (!jAnAddin.IsEmpty())
							{
								anAddin = jAnAddin.ToAddin();
								// An online add-in counts as installed when any of its
								// ProductsNames equals exactly the Name of an installed add-in,
								// and the loop stops at the first hit. Example: ProductsNames
								// ["A", "B"] with an installed add-in named "B" sets IsInstalled
								// on the second pass. This is why the installed map must be loaded
								// first.
								for (int i = 0; (!anAddin.IsInstalled) && (i < anAddin.ProductsNames.Count); i++)
									anAddin.IsInstalled = !(GetAddin(anAddin.ProductsNames[i], AddinsSource.IDE) == null);

								// Adds, not overrides, because is the first time we add this addins.
								_OnlineAddins.Add(anAddin.Id, anAddin);
							}
						}
					}
				}
				finally
				{
					_LoadOnlineSerializer.Release();
				}
			}
		}

		/// <summary>
		/// This method consumes a web service that returns a list of Addins sorted by a defined user metric, and
		/// updates the local cache with them.<br/>
		/// The addins returned by the web service has the following properties: Value, Type, LastModificationDate, Size, HTMLDescription,
		/// ProductsNames, DevelopedWith, RatingAverage, RatingCount, and Tags. 
		/// </summary>
		/// <returns></returns>
		public ActionsResults UpdateCache()
		{
			// The _IsUpdatingCache flag makes a call that arrives while an update is running
			// return NotExecuted. The proxy refreshes the cache file. Only AddinManagerException
			// is turned into NotSuccessfully; any other exception propagates to the caller.
			ActionsResults returned = ActionsResults.NotExecuted;
			if (!_IsUpdatingCache)
			{

				_IsUpdatingCache = true;
				AddinsManagerStatus.Status.UpdatingCache = true;
				MKPServicesProxy mkpProxy = new MKPServicesProxy();
				try
				{
					mkpProxy.UpdateAddinsCache();
					returned = ActionsResults.Successfully;
				}
				catch (AddinManagerException ex)
				{
					Logger.LoggerInstance.LogException(ex, "AddInManager.Core.Controllers.AddinsManager.UpdateCache()");
					returned = ActionsResults.NotSuccessfully;
				}
				// After a successful refresh, each cache line is merged with overwrite on and save
				// off. An entry whose trimmed, upper-cased Name matches an existing one replaces
				// it, and the file just read is not rewritten.
				if (returned != ActionsResults.NotSuccessfully)
				{
					// From where to read the data.
					string localCacheFile = ConfigManager.Manager.CacheFileFullPath;
					if (!File.Exists(localCacheFile))
						File.Create(localCacheFile).Close();

					string[] readedData = null;
					using (StreamReader cacheContent = new StreamReader(localCacheFile))
						readedData = cacheContent.ReadToEnd().Split(new char[] { '\n' });

					JsonAddin jAnAddin;
					foreach (string anAddinJson in readedData)
					{
						if (!string.IsNullOrEmpty(anAddinJson))
						{
							jAnAddin = JsonAddin.FromJson(anAddinJson);
							if (!jAnAddin.IsEmpty())
							{
								AddOnlineAddin(jAnAddin.ToAddin(), true);
							}
						}
					}
				}
				_IsUpdatingCache = false;
				AddinsManagerStatus.Status.UpdatingCache = false;
			}
			return returned;
		}

		/// <summary>
		/// Gets the locates addins plus the ones loated in KB depending the value passed int AddinsSource parameter.
		/// </summary>
		/// <param name="addinType"></param>
		/// <returns></returns>
		public List<Addin> GetAddins(AddinTypes addinType, AddinsSource addinsSource)
		{
			// The source is a flag set, so IDE and MKP may be combined. Type matching is bitwise:
			// a combined mask matches any add-in that shares a bit with it. Installed entries come
			// first, then online ones, with no de-duplication between them.
			List<Addin> addins = new List<Addin>();

			// Add IDE addins.
			if ((addinsSource & AddinsSource.IDE) != AddinsSource.None)
			{
				foreach (KeyValuePair<string, Addin> kvp in _Addins)
				{
					if ((kvp.Value.Type & addinType) != 0)
						addins.Add(kvp.Value);
				}
			}

			// Add MKP addins.
			if ((addinsSource & AddinsSource.MKP) != AddinsSource.None)
			{
				Addin[] onlineAddins = Manager.OnlineAddins;
				foreach (Addin anAddin in onlineAddins)
				{
					if ((anAddin.Type & addinType) != 0)
						addins.Add(anAddin);
				}
			}
			return addins;
		}

		/// <summary>
		/// Shortcuts that fix the type mask passed to GetAddins.
		/// </summary>
		public List<Addin> GetExtensions(AddinsSource source) { return GetAddins(AddinTypes.Extension, source); }

		public List<Addin> GetPatterns(AddinsSource source) { return GetAddins(AddinTypes.Patterns, source); }

		public List<Addin> GetUserControls(AddinsSource source) { return GetAddins(AddinTypes.UserControls, source); }

		public List<Addin> GetExternalObjects(AddinsSource source) { return GetAddins(AddinTypes.ExternalObjects, source); }

		public List<Addin> GetExternalTools(AddinsSource source) { return GetAddins(AddinTypes.ExternalTools, source); }

		/// <summary>
		/// Lookup by Id over installed add-ins only; returns null instead of throwing.
		/// </summary>
		public Addin GetInstalledAddin(string addinId)
		{
			if (!_Addins.ContainsKey(addinId))
				return null;
			return _Addins[addinId];
		}

		/// <summary>
		/// The shorter overloads default overwrite to true and save to false.
		/// </summary>
		public void AddOnlineAddin(Addin anAddin)
		{
			AddOnlineAddin(anAddin, true); // overwrite by default
		}

		public void AddOnlineAddin(Addin anAddin, bool overwrite)
		{
			AddOnlineAddin(anAddin, overwrite, false);
		}

		public void AddOnlineAddin(Addin anAddin, bool overwrite, bool save)
		{
			// Matches by Name, ignoring case and outer spaces, and only the first match counts.
			// Found with overwrite: the old entry's Id is removed and the new add-in added under
			// its own Id. Found without overwrite: nothing changes. Not found: any entry with the
			// new Id is removed and the new add-in added. Example: existing " Foo" under id A and
			// new "foo" under id B with overwrite true, so A is removed and B inserted.
			string sameProductId = anAddin.Id;
			Addin[] onlineAddins = Manager.OnlineAddins;
			foreach (Addin onlineAddin in onlineAddins)
			{
				bool sameName = (onlineAddin.Name.ToUpper().Trim() == anAddin.Name.ToUpper().Trim());
				if (sameName)
				{
					sameProductId = overwrite ? onlineAddin.Id : null;
					break;
				}
			}
			if (sameProductId != null)
			{
				_OnlineAddins.Remove(sameProductId);
				_OnlineAddins.Add(anAddin.Id, anAddin);
			}

			// With save set, the whole online map is rewritten to the cache file.
			if (save)
				SaveOnlineAddinsChanges();
		}

		/// <summary>
		/// Blocks until LoadInstalledAddins has opened the gate, calls Load on each installed
		/// add-in, then reopens the gate; on timeout nothing is loaded.
		/// </summary>
		public void LoadNewVersions()
		{
			if (_LoadSerializer.WaitOne(WAIT_MAX_TIME))
			{
				try
				{
					foreach (KeyValuePair<string, Addin> kvp in _Addins)
						kvp.Value.Load();
				}
				finally
				{
					_LoadSerializer.Release();
				}
			}
		}

		/// <summary>
		/// Install or uninstall packages
		/// </summary>
		/// <returns></returns>
		public ActionsResults ApplyChanges()
		{
			// Applies each installed add-in's pending change in map order and stops at the first
			// failure. Changes already applied are not undone and stay in _InstallationsLog. The
			// installation log is committed and the catalog saved only when all succeed.
			// MustRestartIDE is then set, not OR-ed, to whether any applied change asked for a
			// restart.
			bool restartIDE = false;
			ActionsResults returned = ActionsResults.NotExecuted;
			bool allApplied = true;

			foreach (KeyValuePair<string, Addin> kvp in _Addins)
			{
				InstallationResult ir = kvp.Value.ApplyChange();
				// allApplied takes each result in turn, so after the loop it reflects only the
				// last change tried.
				allApplied = ir.SucessfullyExecuted;
				if (!allApplied)
					break;
				else
				{
					_InstallationsLog.Add(ir);
					restartIDE = restartIDE || ir.MustRestartIDE;
				}
			}

			if (allApplied)
			{
				returned = ActionsResults.Successfully;

				// Commit log changes.
				InstallationLogManager.Manager.Commit();

				PackagesCatalog.Save();
			}
			else
				returned = ActionsResults.NotSuccessfully;

			// Let the page know that must ask to restart IDE.
			AddinsManagerStatus.Status.MustRestartIDE = restartIDE;
			return returned;
		}


		/// <summary>
		/// Applies changes on an specified addin.
		/// </summary>
		/// <param name="anAddin"></param>
		/// <returns></returns>
		public ActionsResults ApplyChanges(Addin anAddin)
		{
			bool restartIDE = false;
			InstallationResult ir = anAddin.ApplyChange();
			// A change that was not needed gives NotExecuted; otherwise the result is Successfully
			// or NotSuccessfully. Only a needed, successful change is logged and saved.
			// MustRestartIDE is sticky here: once true it stays true.
			if ((ir.NeededExecute) && (ir.SucessfullyExecuted))
			{
				_InstallationsLog.Add(ir);
				_PackagesCatalog.Save();
				restartIDE = ir.MustRestartIDE;
			}
			ActionsResults returned = ir.NeededExecute ? (ir.SucessfullyExecuted ? ActionsResults.Successfully : ActionsResults.NotSuccessfully) : ActionsResults.NotExecuted;
			// Let the page know that must ask to restart IDE.
			AddinsManagerStatus.Status.MustRestartIDE = AddinsManagerStatus.Status.MustRestartIDE ? true : restartIDE;
			return returned;
		}

		public ActionsResults UninstallAddin(Addin anAddin)
		{
			ActionsResults returned;
			// An online entry is not uninstalled itself. Each installed add-in whose Name is among
			// its ProductsNames goes through the recursive call, whose results are not checked.
			// The outcome is Successfully when at least one was found and NotExecuted otherwise,
			// and the online entry is marked not installed either way.
			if (anAddin.IsOnline)
			{
				// Find if online addin is istalled.
				List<Addin> installedOnLineList = FindInstalledFromOnline(anAddin);
				returned = (installedOnLineList.Count == 0 ? ActionsResults.NotExecuted : ActionsResults.Successfully);
				foreach (Addin installedMKPProduct in installedOnLineList)
					UninstallAddin(installedMKPProduct); // Uninstall addins from MKP repository instaled in IDE.
				anAddin.IsInstalled = false; // Uninstall the MKP addin.
			}
			else
			{
				AddinsManagerStatus.Status.CanExecuteInstall = false;
				bool restartIDE = false;
				returned = ActionsResults.NotExecuted;

				// The result is logged and the catalog saved whatever the outcome, and the method
				// returns Successfully even if the uninstall reported failure. The installed entry
				// is removed, and an online entry with the same Id marked not installed, only when
				// the uninstall was needed and succeeded.
				InstallationResult result = anAddin.Uninstall();
				_InstallationsLog.Add(result);
				_PackagesCatalog.Save();

				restartIDE = result.MustRestartIDE;
				returned = ActionsResults.Successfully;
				if (result.SucessfullyExecuted && result.NeededExecute)
				{
					_Addins.Remove(anAddin.Id);
					//Update the value in the MKP product.
					if ((_OnlineAddins.ContainsKey(anAddin.Id)) && (_OnlineAddins[anAddin.Id] != null))
						_OnlineAddins[anAddin.Id].IsInstalled = false;
				}
				// MustRestartIDE ends up equal to this uninstall's own restart flag, because this
				// assignment overwrites any earlier value.
				AddinsManagerStatus.Status.MustRestartIDE = restartIDE;
				// An add-in with a pending update was counted in UpdatesQty by
				// InstalledAddin_PropertyChanged, so removing it takes one off the count.
				if (anAddin.HasNewVersion)
					AddinsManagerStatus.Status.UpdatesQty--;
				AddinsManagerStatus.Status.MustRestartIDE = AddinsManagerStatus.Status.MustRestartIDE ? true : restartIDE;
				AddinsManagerStatus.Status.CanExecuteInstall = true;
			}
			return returned;
		}

		public ActionsResults InstallAddin(Addin anAddin)
		{

			AddinsManagerStatus.Status.CanExecuteInstall = false;
			// A null add-in throws after CanExecuteInstall is set back to true; an add-in whose Id
			// is already installed is refused with NotExecuted.
			if (anAddin == null)
			{
				AddinsManagerStatus.Status.CanExecuteInstall = true;
				throw new AddinManagerException("AddinsManager.Manager.InstallAddin(Addin) report null reference, cannot install a null addin.");
			}
			if (_Addins.ContainsKey(anAddin.Id))
			{
				AddinsManagerStatus.Status.CanExecuteInstall = true;
				return ActionsResults.NotExecuted;
			}
			try
			{
				InstallationResult result = anAddin.Install();
				_InstallationsLog.Add(result);
				_PackagesCatalog.Save();
				if (result.SucessfullyExecuted && !result.MustRestartIDE)
				{
					// oldAddin is the installed entry with the same Name found before the refresh.
					// Its Id differs from the new one, since a matching Id was refused above. When
					// it exists, the refresh replaces or removes it and UpdatesQty drops by one.
					Addin oldAddin = GetAddin(anAddin.Name, AddinsSource.IDE);
					LoadInstalledAddins(anAddin, oldAddin, anAddin.Type);
					AddinsManagerStatus.Status.UpdatesQty -= oldAddin == null ? 0 : 1;
				}
				bool requireRestart = result.MustRestartIDE;
				// A failed install still returns Successfully below; the failure is reported only
				// through the ErrorMsg and ErrorOcurred status fields.
				if (result.SucessfullyExecuted)
					AddinsManagerStatus.Status.MustRestartIDE = AddinsManagerStatus.Status.MustRestartIDE ? true : requireRestart;
				else
				{
					AddinsManagerStatus.Status.ErrorAction = string.Empty;
					AddinsManagerStatus.Status.ErrorMsg = "Could not install this addin";
					AddinsManagerStatus.Status.ErrorOcurred = true;
				}
				AddinsManagerStatus.Status.CanExecuteInstall = true;
				return ActionsResults.Successfully;
			}
			catch (Exception e)
			{
				// An exception is logged and turned into a notification with a show-details
				// action, with texts taken from the translation table, and the call returns
				// NotSuccessfully.
				Logger.LoggerInstance.LogException(e, "AddInManager.Core.Controllers.AddinsManager.InstallAddin(Addin)", "Could not install the addin " + anAddin.Id);
				AddinsManagerStatus.Status.CanExecuteInstall = true;
				AddinsManagerStatus.Status.ErrorMsg = Jalnora.AddInManager.Helpers.TranslationManager.Manager["CONTROL_NOTIFICATION_BAR_STR_06"];
				AddinsManagerStatus.Status.ErrorDetailedMsg = string.Format(Jalnora.AddInManager.Helpers.TranslationManager.Manager["CONTROL_NOTIFICATION_BAR_STR_07"], anAddin.Id);
				AddinsManagerStatus.Status.ErrorAction = Jalnora.AddInManager.Helpers.TranslationManager.Manager["CONTROL_NOTIFICATION_BAR_STR_08"];
				AddinsManagerStatus.Status.ErrorException = e;
				AddinsManagerStatus.Status.NotificationAction = ControlNotificationBar.NotificationAction.ShowErrorDetails;
				AddinsManagerStatus.Status.ErrorOcurred = true;
				return ActionsResults.NotSuccessfully;
			}
		}

		/// <summary>
		/// Scans every online add-in and matches one whose Name equals the add-in's Name exactly,
		/// or whose ProductsNames contain that Name. The scan does not stop at a match, so the last
		/// match in the list wins. Example: online X named "Foo" and a later Y listing product
		/// "Foo" both match, and Y is returned. Exceptions are debug-logged, and the match found so
		/// far, or null, is returned.
		/// </summary>
		public Addin FindNewVersion(Addin anAddin)
		{
			if (anAddin == null)
				return null;
			Addin onLineAddin = null;
			try
			{
				List<Addin> onLineAddins = Manager.GetAddins(AddinTypes.All, AddinsSource.MKP);
				foreach (Addin anOnLineAddin in onLineAddins)
				{
					if (anOnLineAddin.Name.Equals(anAddin.Name)) // by name
						onLineAddin = anOnLineAddin;
					else // by products names
						foreach (String productName in anOnLineAddin.ProductsNames)
							if (productName.Equals(anAddin.Name))
							{
								onLineAddin = anOnLineAddin;
								break;
							}
				}
			}
			catch (Exception e)
			{
				Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "AddInManager.Core.Controllers.AddinsManager.FindNewVersion(Addin)", string.Format("Msg: {0}; StackTrace: {1}", e.Message, e.StackTrace));
			}
			return onLineAddin;
		}

		/// <summary>
		/// True when any installed add-in lists the given add-in's Name among its ProductsNames,
		/// case-sensitive; the installed add-ins' own Names are not compared.
		/// </summary>
		public bool IsInstalled(Addin addin)
		{
			bool isInstalled = false;
			foreach (KeyValuePair<string, Addin> kvp in _Addins)
			{
				foreach (string productName in kvp.Value.ProductsNames)
				{
					isInstalled = productName.Equals(addin.Name);
					if (isInstalled)
						break;
				}
				if (isInstalled)
					break;
			}
			return isInstalled;
		}

		/// <summary>
		/// The IDE flag wins when both flags are set. Either way only installed add-ins are
		/// searched: for IDE by exact Name, and for MKP by ProductsNames after upper-casing and
		/// trimming each product name. addinName itself is not changed, so it must already be
		/// upper-case and trimmed to match. Example: product " foo" becomes "FOO", which matches
		/// "FOO" but not "foo".
		/// </summary>
		public Addin GetAddin(string addinName, AddinsSource source)
		{
			Addin addin = null;
			if ((source & AddinsSource.IDE) != AddinsSource.None)
			{
				foreach (KeyValuePair<string, Addin> kvp in _Addins)
				{
					if (kvp.Value.Name == addinName)
					{
						addin = kvp.Value;
						break;
					}
				}
			}
			else if ((source & AddinsSource.MKP) != AddinsSource.None)
			{
				foreach (KeyValuePair<string, Addin> kvp in _Addins)
				{
					bool found = false;
					foreach (string productName in kvp.Value.ProductsNames)
					{
						if (productName.ToUpper().Trim().Equals(addinName))
						{
							found = true;
							break;
						}
					}
					if (found)
					{
						addin = kvp.Value;
						break;
					}
				}
			}
			return addin;
		}

		public List<Addin> FindNewVersions(AddinTypes type)
		{
			return FindNewVersions(type, true);
		}

		/// <summary>
		/// Holds the online mutex for the whole scan. Add-ins of the given type with no known new
		/// version are loaded first when loadAddins is true and they are not yet loaded. Those that
		/// then report HasNewVersion are returned. If the mutex is not obtained in time, the list
		/// is empty; an exception is logged and the list built so far returned.
		/// </summary>
		public List<Addin> FindNewVersions(AddinTypes type, bool loadAddins)
		{
			List<Addin> newVersions = new List<Addin>();
			List<Addin> onLineAddins = GetAddins(type, AddinsSource.MKP);
			if (_OnlineAddinsCollectionMutex.WaitOne(WAIT_MAX_TIME))
			{
				try
				{
					foreach (KeyValuePair<string, Addin> kvp in _Addins)
					{
						// When addin is Extension, Pattern or UserControl, check if there's a better version.
						if ((kvp.Value.Type & type) != 0)
						{
							if (!kvp.Value.HasNewVersion && !kvp.Value.IsLoaded)
							{
								if (loadAddins)
									kvp.Value.Load(); // Loads the product information from the MKP.
							}
							if (kvp.Value.HasNewVersion)
							{
								// Load the addin data.
								FindNewVersion(kvp.Value);
								newVersions.Add(kvp.Value);
							}
						}
					}
				}
				catch (Exception e)
				{
					Logger.LoggerInstance.LogException(e, "AddInManager.Core.Controllers.AddinsManager.FindNewVersions(AddinTypes, bool)");
				}
				finally
				{
					_OnlineAddinsCollectionMutex.ReleaseMutex();
				}
			}
			return newVersions;
		}

		/// <summary>
		/// Rescans all three sources and merges the results into the map. For an Id already
		/// present, the existing object is updated through CopyFrom and Load, so objects already
		/// handed out see the new data. A new Id is inserted. Entries no longer found are kept.
		/// </summary>
		public void Refresh()
		{
			List<Addin> addins = new List<Addin>();
			addins.AddRange(GetInstalled());
			foreach (Addin anAddin in addins)
			{
				if (_Addins.ContainsKey(anAddin.Id))
				{
					Addin oldAddin = _Addins[anAddin.Id];
					oldAddin.CopyFrom(anAddin);
					oldAddin.Load();
				}
				else
				{
					_Addins.Add(anAddin.Id, anAddin);
				}
			}
		}

		public ActionsResults InstallAddin(string filePath, AddinTypes type)
		{
			// The installer is obtained before the try, so an exception from GetInstaller reaches
			// the caller. After an install that needs no restart, the map is refreshed for that
			// type, adding only Ids not yet present. The return value is mapped as in
			// ApplyChanges(Addin).
			AddinInstaller installer = AddinInstaller.GetInstaller(type, filePath);
			try
			{
				InstallationResult result = installer.Install(true);
				_InstallationsLog.Add(result);
				_PackagesCatalog.Save();
				if (result.SucessfullyExecuted && !result.MustRestartIDE)
				{
					LoadInstalledAddins(null, null, type);
				}
				bool requireRestart = result.MustRestartIDE;
				AddinsManagerStatus.Status.MustRestartIDE = AddinsManagerStatus.Status.MustRestartIDE ? true : requireRestart;
				return result.NeededExecute ? (result.SucessfullyExecuted ? ActionsResults.Successfully : ActionsResults.NotSuccessfully) : ActionsResults.NotExecuted;
			}
			catch (Exception e)
			{
				Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "AddInManager.Core.Controllers.AddinsManager.InstallAddin(string, AddinType)", string.Format("Error al intentar instalar un addin desde una fuente local. Msg: {0}. StackTrace: {1}.", e.Message, e.StackTrace));
				return ActionsResults.NotSuccessfully;
			}
		}

		public void SaveOnlineAddinsChanges()
		{
			// Serialised by the cache semaphore; if it is not obtained in time, nothing is
			// written. The file is overwritten with one JSON line per online add-in, the format
			// that LoadOnlineAddins and UpdateCache read back by splitting on '\n'. Write errors
			// are logged, not thrown.
			if (_CacheAccessSerializer.WaitOne(WAIT_MAX_TIME))
			{
				string cacheFile = ConfigManager.Manager.CacheFileFullPath;
				try
				{
					Addin[] onlineAddins = Manager.OnlineAddins;
					/* Using() to ensure the file is closed when ends this block */
					using (StreamWriter cacheContent = new StreamWriter(cacheFile))
					{
						JsonAddin jAddin;
						foreach (Addin onlineAddin in onlineAddins)
						{
							jAddin = new JsonAddin();
							jAddin.CopyFrom(onlineAddin);
							cacheContent.WriteLine(JsonAddin.ToJson(jAddin));
						}
					}
				}
				catch (Exception e)
				{
					Logger.LoggerInstance.LogException(e, "AddinManager.Core.Controllers.AddinsManager.SaveOnlineAddinsChanges()", default(Logger.ExceptionLogSeverity));
				}
				finally
				{
					_CacheAccessSerializer.Release();
				}
			}
		}

		public List<Addin> GetAddinsByInstallationDate(int maxCount)
		{
			// Starts from the most recent installs in the log, keeps those still installed, and
			// deletes the log entries of the rest.
			List<Addin> addins = InstallationLogManager.Manager.AddinsByInstallationDate(maxCount, false);
			List<Addin> availableAddins = new List<Addin>();

			foreach (Addin anAddin in addins)
			{
				if (_Addins.ContainsKey(anAddin.Id))
					availableAddins.Add(_Addins[anAddin.Id]);
				else
					InstallationLogManager.Manager.RemoveEntry(anAddin.Id);
			}

			// If fewer than maxCount remain, random distinct installed add-ins fill the gap.
			// Filling stops at maxCount or when the index reaches the number installed. Example:
			// maxCount 5, two add-ins from the log and ten installed, so three random picks are
			// added. The do-while redraws until it hits an Id not yet chosen.
			if (availableAddins.Count != maxCount)
			{
				Addin[] installedAddins = InstalledAddins;
				Random random = new Random((int)DateTime.Now.Ticks);
				for (int i = availableAddins.Count; (i < maxCount) && (i < installedAddins.Length); i++)
				{
					int addindIndex = 0;
					bool found = false;
					Addin anAddin = null;
					do
					{
						found = false;
						addindIndex = random.Next(installedAddins.Length);
						anAddin = installedAddins[addindIndex];
						int j = 0;
						while ((!found) && (j < availableAddins.Count))
						{
							found = anAddin.Id == availableAddins[j].Id;
							j++;
						}
					} while (found);

					availableAddins.Add(anAddin);
				}
			}

			return availableAddins;
		}

		#region Finders

		/// <summary>
		/// When the anAddin has tags, the method gets a similarity group by counting the tags that the addin has in common.
		/// The result is limited by the prodCant parameter. If the addin haven't tags, gets the most valuated addins.
		/// <param name="anAddin"></param>
		/// <param name="prodCant">Max results</param>
		/// <returns></returns>
		/// </summary>
		public List<Addin> GetSimilarAddins(Addin addin, int prodCant)
		{
			// Candidates are online add-ins of exactly the same Type and a different Name, each
			// scored by the number of tags it shares with the add-in. Candidates sharing at least
			// one tag get a random bonus of 0, 1 or 2, since NextDouble is below 1 and val*3 is
			// truncated. Example: two shared tags and val 0.7 give 2 + 2 = 4.
			List<Addin> similar = new List<Addin>();
			if (addin.Tags.Count > 0)
			{
				List<SimilarProduct> productSimilarity = new List<SimilarProduct>();
				Dictionary<string, string> addinTags = new Dictionary<string, string>();
				// Dictionary.Add throws on a duplicate key, so a tag repeated in addin.Tags raises
				// ArgumentException.
				addin.Tags.ForEach(t => addinTags.Add(t, t));
				Random r = new Random((int)DateTime.Now.Ticks);
				Addin[] onlineAddins = Manager.OnlineAddins;
				foreach (Addin anOnlineAddin in onlineAddins)
				{
					if (anOnlineAddin.Name != addin.Name && anOnlineAddin.Type == addin.Type) // Not same addin
					{
						SimilarProduct product = new SimilarProduct(anOnlineAddin);
						foreach (string tag in anOnlineAddin.Tags)
							if (addinTags.ContainsKey(tag))
								product.CommunTagsQty++;
						if (product.CommunTagsQty > 0) // Has tags?
						{
							double val = r.NextDouble();
							product.CommunTagsQty += (int)(val * 3);
							productSimilarity.Add(product);
						}
					}
				}
				// With CompareInAscOrder left false, the comparer returns the plain CompareTo
				// result, so Sort places lower counts first. The first prodCant entries with an Id
				// different from the add-in's are then taken.
				productSimilarity.Sort(SimilarProduct.GetComparer());
				for (int i = 0, j = 0; (j < productSimilarity.Count) && (i < prodCant); j++)
				{
					if (productSimilarity[j].Addin.Id != addin.Id)
					{
						similar.Add(productSimilarity[j].Addin);
						i++;
					}
				}
			}
			else // If it doesn't have tags get the must valuated ones
			{
				// Without tags, online add-ins of the same type are ordered by
				// AddinRatingComparer, and the first prodCant of them, skipping the add-in itself,
				// are taken.
				List<Addin> onlineAddins = GetAddins(addin.Type, AddinsSource.MKP);
				onlineAddins.Sort(new AddinRatingComparer(false));
				int label = 0;
				for (int i = 0; (i < onlineAddins.Count) && (label < prodCant); i++)
				{
					if (onlineAddins[i].Id != addin.Id)
					{
						similar.Add(onlineAddins[i]);
						label++;
					}
				}
				Random r = new Random((int)DateTime.Now.Ticks);
				// Each chosen slot is replaced, with a probability of about 0.35, by a random
				// online add-in that is neither already chosen nor the add-in itself. Random.Next
				// excludes its upper bound, so the last list entry is never drawn. A replacement
				// is made only if a valid pick turns up in fewer than five redraws.
				for (int i = 0; i < label; i++)
				{
					if (r.NextDouble() > 0.65)
					{
						int attempts = 0;
						int mirror = r.Next(0, onlineAddins.Count - 1);
						while (attempts < 5 && (RepeatedAddin(similar, onlineAddins[mirror]) || onlineAddins[mirror].Id.Equals(addin.Id)))
						{
							attempts++;
							mirror = r.Next(0, onlineAddins.Count - 1);
						}
						if (attempts < 5)
						{
							similar[i] = onlineAddins[mirror];
						}
					}
				}
			}
			return similar;
		}

		/// <summary>
		/// Linear scan that compares Ids over the list.
		/// </summary>
		private bool RepeatedAddin(List<Addin> addins, Addin anAddin)
		{
			foreach (Addin someAddin in addins)
				if (someAddin.Id.Equals(anAddin.Id))
					return true;
			return false;
		}

		#endregion

		#endregion

		#region Private Members

		#region Static

		// For constructor
		private static Semaphore _ConstructorSerializer = new Semaphore(1, 1);
		/// <summary>
		/// Holds the single instance; it is written only inside GetManager under
		/// _ConstructorSerializer.
		/// </summary>
		private static AddinsManager _Manager = null;

		//Package catalog
		private static PackagesCatalog _PackagesCatalog = null;

		#endregion

		/// <summary>
		/// Installed add-ins keyed by Id, filled by LoadInstalledAddins and edited by the install,
		/// uninstall and refresh paths.
		/// </summary>
		private Dictionary<string, Addin> _Addins;
		/// <summary>
		/// Online add-ins from the cache file keyed by Id; reads through OnlineAddins take
		/// _OnlineAddinsCollectionMutex.
		/// </summary>
		private Dictionary<string, Addin> _OnlineAddins;
		/// <summary>
		/// Collects each InstallationResult produced here; this class only appends to it.
		/// </summary>
		private List<InstallationResult> _InstallationsLog;

		private Semaphore _LoadSerializer;
		private Semaphore _LoadOnlineSerializer;
		private Semaphore _CacheAccessSerializer;
		private Mutex _OnlineAddinsCollectionMutex;
		/// <summary>
		/// Set while UpdateCache runs and exposed through IsUpdatingCache.
		/// </summary>
		private bool _IsUpdatingCache;

		/// <summary>
		/// Concatenates the three sources without de-duplication, so the same Id may appear more
		/// than once.
		/// </summary>
		private List<Addin> GetInstalled()
		{
			List<Addin> addins = new List<Addin>();
			addins.AddRange(GetInstalledExtensions());
			addins.AddRange(GetInstalledPatterns());
			addins.AddRange(GetInstalledUserControls());
			return addins;
		}

		/// <summary>
		/// Builds extension add-ins in two passes: first the packages the package manager already
		/// holds, then each package found by scanning the packages directory. Both passes skip core
		/// packages, as flagged by the assembly's PackageAttribute, and the add-in whose GxId
		/// equals AddinsManagerStatus.ExtensionId. Both mark as IsCore the add-in whose GxId equals
		/// AddinManagerGuid. The same package can therefore come from both passes.
		/// </summary>
		private List<Addin> GetInstalledExtensions()
		{
			List<Addin> addins = new List<Addin>();
			foreach (IGxPackage package in PackageManager.Manager.Packages)
			{
				PackageAttribute longValue = TypeInformation.GetAttribute<PackageAttribute>(package.GetType().Assembly);
				if (longValue != null && !longValue.IsCore)
				{
					Addin anAddin = new Addin(package);
					// Addin Extension cannot be updated
					if (anAddin.GxId == AddinsManagerStatus.ExtensionId)
						continue;

					anAddin.LocalInfo = new AddinLocalInfo(anAddin);
					addins.Add(anAddin);
					// new Guid parses AddinManagerGuid each time and throws if the string is null
					// or not a GUID; in this first pass nothing catches that, so the field must be
					// set before the scan.
					if (anAddin.GxId.Equals(new Guid(AddinManagerGuid)))
						anAddin.IsCore = true;
				}
			}
			//load not installed packages
			PackagesCatalog catalog = PackageManager.Manager.ScanPackages(null, PackageManager.Manager.PackagesDirectory, false);
			foreach (InstalledPackage installedPack in catalog.Packages)
			{
				try
				{
					// For each scanned package the code loads its assembly file, checks the
					// attribute, creates the package type to check it again, and asks
					// PackageChooser whether it is valid. Any failure for one package is
					// debug-logged and that package is skipped.
					Assembly asm = Assembly.LoadFile(Path.Combine(PackageManager.Manager.PackagesDirectory, installedPack.Assembly));
					PackageAttribute longValue = TypeInformation.GetAttribute<PackageAttribute>(asm);
					if (longValue == null || longValue.IsCore)
						continue;

					Type type = asm.GetType(installedPack.Type);
					IGxPackage package = Activator.CreateInstance(type) as IGxPackage;
					longValue = TypeInformation.GetAttribute<PackageAttribute>(package.GetType().Assembly);
					if (longValue == null || longValue.IsCore)
						continue;
					if (!PackageChooser.Chooser.IsValidPackage(package))
						continue;

					Addin anAddin = new Addin(installedPack);

					// Addin Extension cannot be updated
					if (anAddin.GxId == AddinsManagerStatus.ExtensionId)
						continue;

					anAddin.LocalInfo = new AddinLocalInfo(anAddin);
					addins.Add(anAddin);
					if (anAddin.GxId.Equals(new Guid(AddinManagerGuid)))
						anAddin.IsCore = true;
				}
				catch (Exception e)
				{
					Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "AddInManager.Core.Model.AddinsManager.GetInstalledExtensions()", e.Message);
				}
			}
			return addins;
		}

		private List<Addin> GetInstalledPatterns()
		{
			List<Addin> addins = new List<Addin>();
			IList extMgrList = PackageManager.Manager.GetExtensionManagers();
			foreach (IExtensionManager extMgr in extMgrList)
			{
				string extMgrId = extMgr.Id.ToString();
				// Only the first extension manager with this exact Name is used; if there is none,
				// the list is empty.
				if (extMgr.Name == PatternsName)
				{
					foreach (ExtensionDescriptor extDescriptor in extMgr.GetExtensions())
					{
						Addin anAddin = new Addin(extDescriptor, AddinTypes.Patterns);
						anAddin.LocalInfo = new AddinLocalInfo(anAddin);
						addins.Add(anAddin);
					}
					break;
				}
			}
			return addins;
		}

		private List<Addin> GetInstalledUserControls()
		{
			List<Addin> addins = new List<Addin>();
			IList extMgrList = PackageManager.Manager.GetExtensionManagers();
			foreach (IExtensionManager extMgr in extMgrList)
			{
				string extMgrId = extMgr.Id.ToString();
				if (extMgr.Name == UserControlsName)
				{
					foreach (ExtensionDescriptor extDescriptor in extMgr.GetExtensions())
					{
						Addin anAddin = new Addin(extDescriptor, AddinTypes.UserControls);
						anAddin.LocalInfo = new AddinLocalInfo(anAddin);
						addins.Add(anAddin);
					}
					break;
				}
			}
			return addins;
		}

		/// <summary>
		/// Handler for the PropertyChanged event thrown by an installed OffLine addin.
		/// </summary>
		/// <param name="sender">The addin.</param>
		/// <param name="e">The event arguments.</param>
		private void InstalledAddin_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Adds one to UpdatesQty each time LastVersion changes and the add-in then reports a
			// new version. Only add-ins added by the public LoadInstalledAddins carry this
			// handler; UninstallAddin and InstallAddin take the count back down.
			if (e.PropertyName == "LastVersion")
			{
				Addin anAddin = sender as Addin;
				if (anAddin.HasNewVersion)
					AddinsManagerStatus.Status.UpdatesQty++;
			}
		}

		/// <summary>
		/// Collects installed add-ins whose Name is among the online add-in's ProductsNames,
		/// matched exactly and case-sensitively; a null add-in gives an empty list.
		/// </summary>
		private List<Addin> FindInstalledFromOnline(Addin anAddin)
		{
			List<Addin> installS = new List<Addin>();
			if (anAddin != null)
			{
				Addin[] installedAddins = InstalledAddins;
				foreach (Addin installedAddin in installedAddins)
					if (anAddin.ProductsNames.Contains(installedAddin.Name))
						installS.Add(installedAddin);
			}
			return installS;
		}

		/// <summary>
		/// Rescans only the given type. The switch matches single values, so a combined or other
		/// mask rescans nothing. Without an addin, only new Ids are added. Otherwise the first
		/// rescanned add-in whose Name matches one of addin's ProductsNames, ignoring case and
		/// outer spaces, replaces any entry with its Id.
		/// </summary>
		private void LoadInstalledAddins(Addin addin, Addin oldAddin, AddinTypes type)
		{
			List<Addin> addins = new List<Addin>();
			switch (type)
			{
				case AddinTypes.Extension:
					addins.AddRange(GetInstalledExtensions());
					break;
				case AddinTypes.Patterns:
					addins.AddRange(GetInstalledPatterns());
					break;
				case AddinTypes.UserControls:
					addins.AddRange(GetInstalledUserControls());
					break;
			}
			bool addinAdded = false;
			string oldAddinId = oldAddin == null ? "" : oldAddin.Id;
			if (addin == null)
			{
				foreach (Addin loadedAddin in addins)
				{
					if (!_Addins.ContainsKey(loadedAddin.Id))
						_Addins.Add(loadedAddin.Id, loadedAddin);
				}
			}
			else
			{
				foreach (Addin loadedAddin in addins)
				{
					bool productFound = false;
					foreach (string productName in addin.ProductsNames)
					{
						if (productName.ToUpper().Trim().Equals(loadedAddin.Name.ToUpper().Trim()))
						{
							productFound = true;
							break;
						}
					}
					if (productFound)
					{
						if (_Addins.ContainsKey(loadedAddin.Id))
							_Addins.Remove(loadedAddin.Id);
						_Addins.Add(loadedAddin.Id, loadedAddin);
						if (string.IsNullOrEmpty(oldAddinId))
						{
							break;
						}
						addinAdded = loadedAddin.Id == oldAddinId;
						break;
					}
				}
			}
			// oldAddin is dropped unless the match had its Id. Example: oldAddin X and match Y, so
			// Y is added and X removed; match X, so X is replaced and kept.
			if ((oldAddin != null) && !addinAdded)
			{
				_Addins.Remove(oldAddinId);
			}
		}

		#endregion

		/// <summary>
		/// Read by GetInstalledExtensions to mark the matching add-in as IsCore; this class never
		/// assigns it.
		/// </summary>
		public static string AddinManagerGuid;
		#region Private Members

		/// <summary>
		/// Represents the similitude rating between two products.
		/// </summary>
		class SimilarProduct
		{
			/// <summary>
			/// Sort direction used by GetComparer. As Compare shows, false leaves CompareTo's order
			/// unchanged, which is ascending by CommunTagsQty.
			/// </summary>
			public static bool CompareInAscOrder = false;

			#region Private Members
			private class Comparer : IComparer<SimilarProduct>
			{
				public Comparer(bool ascOrder)
				{
					AscOrder = ascOrder;
				}

				#region Properties

				public bool AscOrder { get; private set; }

				#endregion

				#region Public Methods

				/// <summary>
				/// Compares by CommunTagsQty. If either side is null the result is 0, treating the
				/// two as equal, and AscOrder true negates the result.
				/// </summary>
				public int Compare(SimilarProduct x, SimilarProduct y)
				{
					int returned = 0;
					if ((x != null) && (y != null))
						returned = x.CommunTagsQty.CompareTo(y.CommunTagsQty);
					if (AscOrder)
						return -returned;
					return returned;
				}
				#endregion
			}

			#endregion

			#region Public Members

			public SimilarProduct() { }

			public SimilarProduct(Addin addin)
			{
				Addin = addin;
			}

			public static IComparer<SimilarProduct> GetComparer()
			{
				return new Comparer(CompareInAscOrder);
			}

			#endregion

			#region Variables

			public Addin Addin { get; set; }
			/// <summary>
			/// Number of tags shared with the reference add-in, plus the random bonus added in
			/// GetSimilarAddins.
			/// </summary>
			public int CommunTagsQty { get; set; }

			#endregion

		}
		#endregion

	}
}
