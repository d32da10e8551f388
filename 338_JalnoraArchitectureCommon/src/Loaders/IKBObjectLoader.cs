using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Loaders
{
	/// <summary>
	/// Reads the stored parts of an object.
	/// </summary>
	public interface IKBObjectLoader
	{
		KBObjectPartCollection GetParts(KBObject kbObject);
	}
}
