using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// A toolbox category that also says whether its items are shown sorted and whether it starts
	/// expanded.
	/// </summary>
	public interface ICategoryDescriptor2 : ICategoryDescriptor
	{
		bool ItemsSorted { get; }
		bool Expanded { get; }
	}
}
