using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Collections
{
	/// <summary>
	/// Adds no members; parts are keyed by their type Guid as in KBPartCollection.
	/// </summary>
	public class KBModelPartCollection : KBPartCollection<KBModel, KBModelPart>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="KBModelPartCollection"/> class.
		/// </summary>
		public KBModelPartCollection()
		{ }
	}
}
