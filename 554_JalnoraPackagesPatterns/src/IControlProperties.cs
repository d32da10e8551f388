/*
 * Exposes the pattern instance element that a control's properties belong to.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns
{
	public interface IControlProperties
	{
		PatternInstanceElement Element
		{
			get;
		}
	}
}
