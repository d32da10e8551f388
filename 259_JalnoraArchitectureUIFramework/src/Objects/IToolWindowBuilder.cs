using System;
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	/// <summary>
	/// Builder of tool windows
	/// </summary>
	public interface IToolWindowBuilder
	{
		IToolWindow Create();
		Guid Id { get; }
	}
}
