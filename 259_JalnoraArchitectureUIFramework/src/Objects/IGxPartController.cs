using System;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	/// <summary>
	/// The controller of a part of a document.
	/// </summary>
	public interface IGxPartController
	{
	}
}
