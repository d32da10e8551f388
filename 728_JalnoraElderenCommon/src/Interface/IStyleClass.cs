using System;

namespace Jalnora.Elderen.Common.Interface
{
	/// <summary>
	/// A style class, of a theme or of a design system, as class references name it.
	/// </summary>
	public interface IStyleClass
	{
		string Name { get; }

		Guid Guid { get; }
	}
}
