/*
 * Property position that also names, by entity key, the knowledge base object that owns the
 * property.
 */
using Jalnora.Common.Location;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Location
{
	public interface IKBObjectPropertyPosition : IPropertyPosition
	{
		EntityKey ObjectKey { get;}
	}
}
