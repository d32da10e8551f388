/*
 * Shows the property when the base class's generator scan finds a RubyWeb generator.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	internal class HasRubyVisibleResolver : HasGeneratorsVisibleResolver
	{
		protected override IEnumerable<GeneratorType> Generators
		{
			get { return new[] { GeneratorType.RubyWeb }; }
		}
	}
}
