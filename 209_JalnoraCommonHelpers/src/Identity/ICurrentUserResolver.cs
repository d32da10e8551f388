#region Using Directives

using Jalnora.Common.Properties;

#endregion

namespace Jalnora.Common.Helpers.Identity
{
	/// <summary>
	/// Implementations may fail to obtain a login and then return false.
	/// </summary>
	public interface ICurrentUserResolver
	{
		/// <summary>
		/// Obtains the current users login.
		/// </summary>
		/// <returns>The current users login, if current user login can be obtained</returns>
		/// <remarks>Current user login may not be obtained on case some resolvers use external dependencies, as for example TFS resolver.</remarks>
		bool TryGetCurrentUser(out string userName);
	}
}
