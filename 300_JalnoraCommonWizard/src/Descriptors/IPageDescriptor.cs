using System.Collections.Generic;

namespace Jalnora.Common.Descriptors
{
	/// <summary>
	/// Describes one page that edits properties of an object.
	/// </summary>
	public interface IPageDescriptor
	{
		/// <summary>
		/// Names of the object's properties shown on the page, in order.
		/// </summary>
		IEnumerable<string> PropertiesToEdit { get; }
	}
}
