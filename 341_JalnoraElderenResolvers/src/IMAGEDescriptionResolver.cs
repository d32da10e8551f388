/*
 * Basic resolver for the IMAGE Description property, reporting a dependency on Name. The default
 * comes from ObjectDescriptionResolver, registered next to it in IMAGEPropertyResolverFactory.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class IMAGEDescriptionResolver :
		IMAGEResourceResolverBase
	{
		/// <summary>
		/// A static array that is returned as is, so every call and every instance gets the same
		/// array object.
		/// </summary>
		static string[] m_dependencies = { "Name"};
	public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
