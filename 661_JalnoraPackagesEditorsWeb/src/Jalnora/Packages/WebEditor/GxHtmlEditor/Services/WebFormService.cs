/*
 * Keeps a registry of web-form control providers keyed by class Guid and looks them up on request.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using System.Runtime.InteropServices;

namespace Jalnora.Packages.WebEditor.GxHtmlEditor.Services
{
	[Guid("585DEDF1-8A2F-4449-ABB8-D594D1A81A79")]
	public class WebFormService : AbstractService, IWebFormService
	{
		public override Guid Id
		{
			// The service Id is the Guid declared on this class.
			get { return typeof(WebFormService).GUID; }
		}

		#region IWebFormService Members

		public bool RegisterProvider(IWebFormControlProvider provider, Guid cls)
		{
			// The first provider for a Guid wins; a duplicate is refused with false and the
			// existing entry is kept.
			if (!controlProviders.ContainsKey(cls))
			{
				controlProviders[cls] = provider;
				return true;
			}
			return false;
		}

		public IWebFormControlProvider GetControlProvider(Guid cls)
		{
			IWebFormControlProvider provider;
			// An unknown Guid leaves provider null, so callers get null rather than an exception.
			controlProviders.TryGetValue(cls, out provider);
			return provider;
		}

		#endregion

		Dictionary<Guid, IWebFormControlProvider> controlProviders = new Dictionary<Guid, IWebFormControlProvider>();
	}
}
