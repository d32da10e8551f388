/*
 * Basic resolver for the DPRV Description property. It adds nothing beyond listing Name as its
 * only dependency.
 */
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Auto-generated property resolver class.
	/// </summary>
	internal sealed class DPRVDescriptionResolver : DPRVResourceResolverBase
	{
		#region Dependencies

		private static string[] m_dependencies = new string[] {
			"Name"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
