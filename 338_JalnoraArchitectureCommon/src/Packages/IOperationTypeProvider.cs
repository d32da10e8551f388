/*
 * Package provider that lists the operation descriptors it contributes.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Architecture.Common.Packages
{
	public interface IOperationTypeProvider
	{
		IEnumerable<KBOperationDescriptor> GetOperationDescriptors();
	}
}
