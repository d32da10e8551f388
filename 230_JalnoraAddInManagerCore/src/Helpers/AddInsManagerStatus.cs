/*
 * Keeps process-wide add-in manager state in one lazily created instance and raises
 * PropertyChanged when its flags and counters change. The last sync time is not held in memory;
 * every access reads or writes it in ConfigManager as JSON. CacheRefreshPeriodCompleted compares
 * that time with a configured period to decide whether a refresh is due. Unavailable services are
 * kept as a bit set in one integer.
 */
using System;
using System.ComponentModel;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Auth;
using Jalnora.AddInManager.Helpers;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.AddInManager.Core.GUI.Components;
using ControlNotificationBar = Jalnora.AddInManager.Core.GUI.Components.ControlNotificationBar;
using System.Runtime.Remoting.Messaging;
using Jalnora.AddInManager.Core.GUI.Styles;
using Jalnora.AddInManager.Core.GUI.Utils;
using System.Windows;

namespace Jalnora.AddInManager.Core.Helpers
{
	public class AddinsManagerStatus : INotifyPropertyChanged
	{
		public static readonly DateTime DEFAULT_TIME = new DateTime(2001, 1, 1);
		public static readonly uint DEFAULT_CACHE_REFRESH_PERIOD = 259200; //3 days in seconds
		public static readonly Guid ExtensionId = new Guid("2E9CA8BF-A022-4D46-B702-7C864EBB49D9");

		private static AddinsManagerStatus _Status = null;

		#region INotifyPropertyChanged Interface implementation

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Singleton implementation

		public static AddinsManagerStatus Status
		{
			get 
			{
				// The instance is created on first access and reused afterwards. The constructor
				// is private, so this is the only way to get one.
				return _Status ?? (_Status = new AddinsManagerStatus());
			}
		}

		private AddinsManagerStatus()
		{
			_HasConnection = true;
			_MustRestartIDE = false;
			_UnavailableServices = 0;
			_UpdatesQty = 0;
			_UpdatingCache = false;
			_CanExecuteInstall = true;
		}
		#endregion

		#region Public properties

		public bool HasConnection
		{
			get { return _HasConnection; }
			set
			{
				if (_HasConnection == value)
					return;

				_HasConnection = value;

				Notify("HasConnection");
			}
		}

		public bool MustRestartIDE 
		{
			get { return _MustRestartIDE; }
			set 
			{
				if (_MustRestartIDE == value)
					return;

				_MustRestartIDE = value;

				Notify("MustRestartIDE");
			}
		} 
		
		public DateTime LastSync
		{
			get
			{
				// Each read parses the stored text again. Milliseconds are not stored, so a value
				// read back has whole seconds only.
				string lastSyncDate = ConfigManager.Manager[ConfigManager.LAST_SYNC_DATE, false];

				try
				{
					JsonDateTime jdt = JsonDateTime.FromJson(lastSyncDate);
					return new DateTime(jdt.Year, jdt.Month, jdt.Day, jdt.Hour, jdt.Minute, jdt.Second);
				}
				catch (Exception ex)
				{
					// Any failure, including a missing or malformed entry, is logged and yields
					// DEFAULT_TIME, which makes the cache look stale.
					Logger.LoggerInstance.LogException(ex, "AddInManager.Core.Helpers.AddinsManagerStatus.get_LastSync()");
					return DEFAULT_TIME;
				}
			}
			set
			{
				JsonDateTime jdt = new JsonDateTime
				{
					  Day = value.Day
					, Hour = value.Hour
					, Minute = value.Minute
					, Month = value.Month
					, Second = value.Second
					, Year = value.Year
				};

				// The value is saved at once and raises no PropertyChanged, so bindings on
				// LastSync see it only when they read again.
				ConfigManager.Manager.ChangeParameterValue(ConfigManager.LAST_SYNC_DATE, JsonDateTime.ToJson(jdt));
				ConfigManager.Manager.Save();
			}
		}

		public bool UpdatingCache 
		{
			get { return _UpdatingCache; }
			set 
			{
				if (_UpdatingCache == value)
					return;

				_UpdatingCache = value;

				Notify("UpdatingCache");
			}
		}

		public int UpdatesQty 
		{
			get { return _UpdatesQty; }
			set 
			{
				if (_UpdatesQty == value)
					return;

				_UpdatesQty = value;

				Notify("UpdatesQty");
			}
		}

		public bool CanExecuteInstall 
		{
			get { return _CanExecuteInstall; }
			set 
			{
				if (_CanExecuteInstall == value)
					return;

				_CanExecuteInstall = value;

				Notify("CanExecuteInstall");
			}
		}

		public int UnavailableServices 
		{
			get { return _UnavailableServices; }
			set
			{
				if (_UnavailableServices == value)
					return;

				_UnavailableServices = value;

				Notify("UnavailableServices");
			}
		}

		public bool ErrorOcurred 
		{ 
			get { return _ErrorOcurred; }
			set 
			{
				// Unlike the other setters this one has no equality check, so every assignment
				// raises the event, even with the same value.
				_ErrorOcurred = value;
				Notify("ErrorOcurred");
			}
		}

		/// <summary>
		/// Plain properties with no change notification.
		/// </summary>
		public string ErrorMsg { get; set; }
		public string ErrorAction { get; set; }
		public string ErrorDetailedMsg { get; set; }
		public Exception ErrorException { get; set; }
		public ControlNotificationBar.NotificationAction NotificationAction { get; set; }

		#endregion

		#region Public methods

		public void AddUnavailableService(UnavailableServices unavailableService)
		{
			// Flags are combined bitwise. With 1 set, adding 4 gives 5, and adding 4 again returns
			// here without a notification.
			if ((this.UnavailableServices & (int)unavailableService) != 0)
				return;

			this.UnavailableServices = this.UnavailableServices | (int)unavailableService;
		}

		public void RemoveUnavailableService(UnavailableServices availableService)
		{
			// Clearing a flag that is not set returns early. Removing 1 from 5 leaves 4.
			if ((this.UnavailableServices & (int)availableService) == 0)
				return;

			this.UnavailableServices = this.UnavailableServices & ~(int)availableService;
		}

		public bool CacheRefreshPeriodCompleted()
		{
			uint cacheRefreshPeriod;
			// Any unreadable value, whether missing or non-numeric, is replaced by the default and
			// written back to the configuration.
			bool ret = uint.TryParse(ConfigManager.Manager[ConfigManager.CACHE_REFRESH_PERIOD, false], out cacheRefreshPeriod);

			if (!ret)
			{
				cacheRefreshPeriod = DEFAULT_CACHE_REFRESH_PERIOD;
				ConfigManager.Manager.ChangeParameterValue(ConfigManager.CACHE_REFRESH_PERIOD, DEFAULT_CACHE_REFRESH_PERIOD.ToString());
				ConfigManager.Manager.Save();
			}

			DateTime now = DateTime.Now;

			// A refresh is due once the elapsed seconds reach the period. With a period of 259200
			// and a sync 100000 seconds ago, this returns false.
			return cacheRefreshPeriod <= (now - LastSync).TotalSeconds;
		}

		#endregion

		#region Private fields

		private bool _ErrorOcurred;
		private bool _HasConnection;
		private bool _MustRestartIDE;
		private bool _UpdatingCache;
		private int _UpdatesQty;
		private int _UnavailableServices;
		private bool _CanExecuteInstall;

		#endregion

		#region Private methods

		private void Notify(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion
	}
}
