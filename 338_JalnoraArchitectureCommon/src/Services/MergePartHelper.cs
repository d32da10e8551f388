using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// This service allows to solve conflicts on specific knowledge base object parts where otherwise EldeRen won't be able to solve it.
	/// </summary>
	/// <typeparam name="TObjectPart">The knowledge base object part referent to this merge part helper.</typeparam>
	public abstract class MergePartHelper<TObjectPart> : IMergePartHelper where TObjectPart : KBObjectPart
	{
		/// <summary>
		/// Explicit implementation with an empty body.
		/// </summary>
		void IMergePartHelper.MergeParts(KBObjectPart basePart, KBObjectPart leftPart, KBObjectPart rightPart,
			KBObject targetObj, IMergeObserver observer)
		{
		}

		/// <summary>
		/// Protected constructor, so only derived types can create instances.
		/// </summary>
		protected MergePartHelper()
		{
		}
	}
}
