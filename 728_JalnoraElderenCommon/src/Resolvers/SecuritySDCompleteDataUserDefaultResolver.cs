using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Resolves the SD complete-user-data object: root models convert the matching
	/// integrated-security key, other models copy IntegratedSecurityCompleteUserDataObjectSD from
	/// their root design model.
	/// </summary>
	public class SecuritySDCompleteDataUserDefaultResolver : SecurityObjectReferenceDefaultResolver
    {
        internal override string PropertyName { get { return "IntegratedSecurityCompleteUserDataObjectSD"; } }
        internal override string ObjectKey { get { return BLServices.IntegratedSecurity.CompleteUserDataObjectReferenceForSD; } }
	}
}
