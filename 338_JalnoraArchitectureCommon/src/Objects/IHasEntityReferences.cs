/*
 * Lets an object list the entity references it holds, given a type-descriptor context from
 * System.ComponentModel.
 */
using Jalnora.Udm.Framework.References;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalnora.Architecture.Common.Objects
{
	public interface IHasEntityReferences
	{
		IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context);
	}
}
