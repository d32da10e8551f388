/*
 * Extends IMenuService with queries for open context or main-menu popups, and an after-closeup
 * event.
 */
using System;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface IMenuServiceExtra : IMenuService, IGxService
    {
        bool IsContextMenuOpen();
        bool IsMainMenuPopupOpen();
        event EventHandler AfterMenuCloseup;
    }
}
