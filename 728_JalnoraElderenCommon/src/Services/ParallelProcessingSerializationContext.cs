/*
 * Holds one KBModel, set by the constructor, in a public field that anyone can change.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Services
{
	public class ParallelProcessingSerializationContext
	{
		public KBModel model;
		public ParallelProcessingSerializationContext(KBModel model)
		{
			this.model = model;
		}
	}
}
