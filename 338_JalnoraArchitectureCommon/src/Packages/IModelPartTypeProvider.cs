/*
 * Package provider that lists the model part descriptors it contributes.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Architecture.Common.Packages
{
	public interface IModelPartTypeProvider
	{
		IEnumerable<KBModelPartDescriptor> GetKBModelPartDescriptors();
	}
}
