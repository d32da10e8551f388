/*
 * Package provider that lists the object part descriptors it contributes.
 */
using Jalnora.Architecture.Common.Descriptors;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Packages
{
	public interface IObjectPartTypeProvider
	{
		IEnumerable<KBObjectPartDescriptor> GetKBObjectPartDescriptors();
	}
}
