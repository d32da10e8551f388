/*
 * Package contribution that lists the KBModelDescriptors it defines.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Architecture.Common.Packages
{
	public interface IGxPackageBLModelDescriptoDefiner
	{
		IEnumerable<KBModelDescriptor> GetModelDescriptors();
	}
}
