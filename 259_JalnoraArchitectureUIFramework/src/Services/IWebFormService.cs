/*
 * Declares a registry of web form control providers keyed by class Guid, each producing an HTML
 * string for an EntityKey.
 */
using System;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface IWebFormService
    {
		bool RegisterProvider(IWebFormControlProvider provider, Guid cls);
		IWebFormControlProvider GetControlProvider(Guid cls);
    }

    public interface IWebFormControlProvider
    {
		string GetHtml(EntityKey obj);
    }
}
