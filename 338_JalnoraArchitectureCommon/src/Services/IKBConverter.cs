/*
 * A converter that is initialized, lists its conversion tasks, and runs over a KnowledgeBase while
 * reporting steps to a progress listener.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
	public interface IKBConverter
	{
		void Initialize();
		IEnumerable<IKBConversionTask> Tasks { get; }
		void Run(KnowledgeBase kb, IKBConversionProgressListener listener);
	}
}
