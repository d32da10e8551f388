/*
 * Describes a source position that can also render itself as Prolog text.
 */
using Jalnora.Common.Location;

namespace Jalnora.Elderen.Common.Location
{
	public interface ISpecPosition : IPosition
	{
		string ToProlog();
	}
}
