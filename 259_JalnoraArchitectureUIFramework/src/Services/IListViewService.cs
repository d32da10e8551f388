using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Gives access to the list views of the environment.
	/// </summary>
	public interface IListViewService
	{
	}
}
