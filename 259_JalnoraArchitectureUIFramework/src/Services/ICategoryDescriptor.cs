using System;
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// A category of the toolbox: its name and its items.
	/// </summary>
	public interface ICategoryDescriptor
	{
		string Name { get; }
		IToolboxItem[] Items { get; }
	}
}
