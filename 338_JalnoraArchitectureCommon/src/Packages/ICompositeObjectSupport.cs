/*
 * Finds where a component object sits inside a composite object, and returns the result as an
 * IKBObjectPosition (entity key plus part Guid).
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Location;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Packages
{
	public interface ICompositeObjectSupport
	{
		IKBObjectPosition ComponentPosition(IKBObject composite, IKBObject component);
	}
}
