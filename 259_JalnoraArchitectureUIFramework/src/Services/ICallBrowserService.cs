using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Shows the callers and callees of an object.
	/// </summary>
	public interface ICallBrowserService
	{
		void ShowObjectReferences(KBObject obj);
	}
}
