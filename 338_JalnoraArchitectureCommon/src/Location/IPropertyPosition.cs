/*
 * Position that names a single property, adding the property's name to the common IPosition.
 */
using Jalnora.Common.Location;

namespace Jalnora.Architecture.Common.Location
{
	public interface IPropertyPosition : IPosition
	{
		string PropertyName { get;}
	}
}
