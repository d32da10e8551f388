using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Resolves the SD not-authorized object: root models convert the not-authorized key for SD,
	/// other models copy IntegratedSecurityNotAuthorizedSD from their root design model.
	/// </summary>
	public class SecuritySDNotAuthorizedDefaultResolver : SecurityObjectReferenceDefaultResolver
    {
        internal override string PropertyName { get { return "IntegratedSecurityNotAuthorizedSD"; } }
        internal override string ObjectKey { get { return BLServices.IntegratedSecurity.NotAuthorizedObjectReferenceForSD; } }
	}
}
