using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Merges the base, left and right copies of one part type into the target object.
	/// </summary>
	public interface IMergePartHelper
	{
		void MergeParts(KBObjectPart basePart, KBObjectPart leftPart, KBObjectPart rightPart, KBObject targetObj, IMergeObserver observer);
	}
}
