/*
 * Opens the Aldanix editors as tool windows: roles, calendars, documents and notification
 * templates. Each method asks the tool window service to show the window registered under the
 * editor type's GUID. Only when that fails does it create the editor and add it as an MDI tool
 * window, and then it focuses the window by the same GUID. An editor that is already open is
 * therefore reused instead of created again.
 */
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Aldanix.UI.Editor.Documents;
using Jalnora.Aldanix.UI.Editor.NotificationTemplates;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.UI.Editor.Calendars;
using Jalnora.Aldanix.UI.Editor.Roles;
using Jalnora.Architecture.UI.Framework.Services;
using System.Runtime.InteropServices;

namespace Jalnora.Aldanix.UI.Services
{
    [Guid("6FF93754-99E8-4868-83E1-AD06A948D3DC")]
    internal class AldanixToolWindowsService : AbstractService, IAldanixToolWindowsService
    {
        public void ShowRolesToolWindow()
        {
            IToolWindowsService toolWindowsService = UIServices.ToolWindows;

            // ShowToolWindow returning false means the service did not show a window for this
            // GUID. The new editor is then added before the focus call, which relies on the same
            // type GUID to find it.
            if (!toolWindowsService.ShowToolWindow(typeof(RolesEditor).GUID))
            {
                RolesEditor editor = new RolesEditor();
                toolWindowsService.AddMdiToolWindow(editor);
            }
            toolWindowsService.FocusToolWindow(typeof(RolesEditor).GUID);
        }

        public void ShowCalendarsToolWindow()
        {
            IToolWindowsService toolWindowsService = UIServices.ToolWindows;
 
            if (!toolWindowsService.ShowToolWindow(typeof(CalendarsEditor).GUID))
            {
                CalendarsEditor editor = new CalendarsEditor();
                toolWindowsService.AddMdiToolWindow(editor);
            }
            toolWindowsService.FocusToolWindow(typeof(CalendarsEditor).GUID);
        }

        public void ShowDocumentsToolWindow()
        {
            IToolWindowsService toolWindowsService = UIServices.ToolWindows;

            if (!toolWindowsService.ShowToolWindow(typeof(DocumentsEditor).GUID))
            {
                DocumentsEditor editor = new DocumentsEditor();
                toolWindowsService.AddMdiToolWindow(editor);
            }
            toolWindowsService.FocusToolWindow(typeof(DocumentsEditor).GUID);
        }

        public void ShowNotificationsToolWindow()
        {
            IToolWindowsService toolWindowsService = UIServices.ToolWindows;
 
            if (!toolWindowsService.ShowToolWindow(typeof(NotificationTemplatesEditor).GUID))
            {
                NotificationTemplatesEditor editor = new NotificationTemplatesEditor();
                toolWindowsService.AddMdiToolWindow(editor);
            }
            toolWindowsService.FocusToolWindow(typeof(NotificationTemplatesEditor).GUID);
        }
    }
}
