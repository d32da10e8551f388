/*
 * Specializes the generator-presence check so the property shows when the base class's model scan
 * finds a CBL or RPG generator.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	internal class HasCobolOrRPGVisibleResolver : HasGeneratorsVisibleResolver
	{
		protected override IEnumerable<GeneratorType> Generators
		{
			get { return new[] { GeneratorType.CBL, GeneratorType.RPG }; }
		}
	}
}
