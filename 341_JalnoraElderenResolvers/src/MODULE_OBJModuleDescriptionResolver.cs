/*
 * Basic resolver for ModuleDescription that declares no dependencies. The MODULE_OBJ factory
 * registers it under that name.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODULE_OBJModuleDescriptionResolver: MODULE_OBJResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
