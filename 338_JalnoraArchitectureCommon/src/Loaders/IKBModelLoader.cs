using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Loaders
{
	/// <summary>
	/// Reads the stored parts of a model.
	/// </summary>
	public interface IKBModelLoader
	{
		KBModelPartCollection GetParts(KBModel kbModel);
	}
}
