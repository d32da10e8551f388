/*
 * Reuses KBPartCollection unchanged to key KBModelPart items by their type Guid under a KBModel
 * parent.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Collections
{
	public class KBModelPartCollection : KBPartCollection<KBModel, KBModelPart>
	{
	}
}
