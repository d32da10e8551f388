using System;
using System.Collections.Generic;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	/// <summary>
	/// A list of recent objects, most recent first.
	/// </summary>
	public interface IRecentList<T> : ICollection<T> where T : IRecentObject
	{
		int MaximumItems { get; set; }
	}
}
