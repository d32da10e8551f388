using System;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	/// <summary>
	/// An object of a recent list.
	/// </summary>
	public interface IRecentObject : IComparable<IRecentObject>
	{
		string Key { get; }
		string Name { get; }
		DateTime LastAccess { get; }
		bool Exists { get; }
	}
}
