// Written for the build without WPF (DESIGN.md): the add-in manager's shared state AddinsManagerStatus and
// its controllers (AddinsManager, LoggedUserManager, MKPServicesProxy) type their notification action with
// the enum nested in the WPF control ControlNotificationBar (ControlNotificationBar.xaml.cs, not built); this
// piece of the partial class holds the same enum, its values as that file gives them, the control left out.
namespace Jalnora.AddInManager.Core.GUI.Components
{
	public partial class ControlNotificationBar
	{
		public enum NotificationAction
		{
			None = 0,
			Update = 1,
			Restart = 2,
			LoginFailed = 3,
			LoginSuccess = 4,
			InstallationFailed = 5,
			InstallationSuccess = 6,
			DownloadFailed = 7,
			DownloadSuccess = 8,
			RepeatSearch = 9,
			RepeatLogin = 10,
			ShowErrorDetails = 11
		}
	}
}
