using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Observes the changes made in an editable comparer.
	/// </summary>
	public interface IEditableComparerObserver
	{
	}
}
