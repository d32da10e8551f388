// Written from its callers: AldanixUIServices.ToolWindows (772's commands show the roles, calendars, documents and
// notifications windows); 772's AldanixToolWindowsService implements it.
namespace Jalnora.Aldanix.Common.Services
{
	public interface IAldanixToolWindowsService
	{
		void ShowRolesToolWindow();

		void ShowCalendarsToolWindow();

		void ShowDocumentsToolWindow();

		void ShowNotificationsToolWindow();
	}
}
