using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Objects;


namespace Jalnora.Architecture.Common.Collections
{
	/// <summary>
	/// Adds no members; it names the BaseCollection of models.
	/// </summary>
	public class KBModelCollection : BaseCollection<KBModel>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="KBModelCollection"/> class.
		/// </summary>
		public KBModelCollection()
		{ }
	}
}
