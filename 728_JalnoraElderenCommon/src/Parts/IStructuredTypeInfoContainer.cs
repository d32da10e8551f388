/*
 * Lists structured types and the entity keys they depend on; being internal, it is visible only
 * inside this assembly.
 */
using System.Collections.Generic;

using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Parts
{
	internal interface IStructuredTypeInfoContainer
	{
		IEnumerable<StructuredTypeInfo> GetStructuredTypes();
		IEnumerable<EntityKey> GetStructuredTypesDependencies();
	}
}
