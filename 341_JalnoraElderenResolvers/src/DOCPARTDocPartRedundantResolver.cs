/*
 * Basic resolver for DocPartRedundant. It adds only GetDependencies, which returns null rather
 * than an empty array, so no property is listed as a dependency.
 */
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Auto-generated property resolver class.
	/// </summary>
	internal sealed class DOCPARTDocPartRedundantResolver : DOCPARTResourceResolverBase
	{
		#region Dependencies

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
