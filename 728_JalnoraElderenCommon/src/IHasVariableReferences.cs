/*
 * An object that can list the variables it references.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common
{
	public interface IHasVariableReferences
	{
		IEnumerable<VariableReference> GetReferencedVariables();
	}
}
