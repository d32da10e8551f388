/*
 * Resolver that declares ThemeStyleName as its only dependency and adds no default, value list or
 * validation of its own.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FlexClassThemeStyleThemeStyleDescriptionResolver : FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// The same static array is returned on every call, so any caller that writes into it
		/// changes it for all instances.
		/// </summary>
		static private string[] m_dependencies = { "ThemeStyleName" };
		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
