using System;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	/// <summary>
	/// A recently opened KB.
	/// </summary>
	public interface IRecentKB : IRecentObject
	{
		string Path { get; }
	}
}
