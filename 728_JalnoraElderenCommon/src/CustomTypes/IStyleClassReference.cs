using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// A reference to a style class, of a theme or of a design system: the key of the class it
	/// names, or the name it keeps when no such class is found.
	/// </summary>
	public interface IStyleClassReference : IHasEntityReferences
	{
		bool IsMissingEntity { get; }

		EntityKey EntityKey { get; }

		string MissingEntityName { get; }
	}
}
