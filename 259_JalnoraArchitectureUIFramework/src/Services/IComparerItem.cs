using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// An item that the comparer shows.
	/// </summary>
	public interface IComparerItem
	{
	}
}
