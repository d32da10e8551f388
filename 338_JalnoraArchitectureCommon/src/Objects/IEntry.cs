using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// A part that is an entry of its object: it lists the references its content makes.
	/// </summary>
	public interface IEntry
	{
		IEnumerable<Reference> References { get; }
	}
}
