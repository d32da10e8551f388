// Written from its callers: AldanixBLServices.Platforms; the deploy and build code asks it for the platform
// descriptor of a model, WFGXEnvironmentCategoryReference for the supported descriptors; 157's
// AldanixPlatformsService implements it.
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Aldanix.Common.Services
{
	public interface IAldanixPlatformsService
	{
		IEnumerable<PlatformDescriptor> SupportedPlatformsDescriptors { get; }

		PlatformDescriptor GetCompatiblePlatformDescriptor(KBModel model);
	}
}
