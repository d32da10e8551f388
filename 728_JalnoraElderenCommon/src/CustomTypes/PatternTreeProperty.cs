/*
 * Empty class with only a parameterless constructor and no state.
 */
using Jalnora.Architecture.Common.Objects;


namespace Jalnora.Elderen.Common.CustomTypes
{
	public class PatternTreeProperty
	{
		public PatternTreeProperty()
		{ }
	}
}
