/*
 * A typed collection of KBModel items that adds nothing to the BaseCollection behaviour it
 * inherits.
 */
using Jalnora.Architecture.Common.Exceptions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Collections;

namespace Jalnora.Architecture.Common.Collections
{
	public class KBModelCollection : BaseCollection<KBModel>
	{
	}
}
