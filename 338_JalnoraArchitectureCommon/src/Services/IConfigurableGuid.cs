using System;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Lets the GUID of an implementation be set after it is built.
	/// </summary>
	public interface IConfigurableGuid
	{
		void SetGuid(Guid guid);
	}
}
