/*
 * Basic resolver for classref. It declares no dependencies; its default is handled by
 * ControlClassDefaultResolver, registered in the factory.
 */
using Jalnora.Elderen.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLFIELDSETclassrefResolver : HTMLFIELDSETResourceResolverBase
	{
		/// <summary>
		/// Implements <see cref="IResolver.GetDependencies"/>.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
