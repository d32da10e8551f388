using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Resolves the SD login object: root models convert the authentication-failure key for SD,
	/// other models copy IntegratedSecurityLoginSD from their root design model.
	/// </summary>
	public class SecuritySDLoginDefaultResolver : SecurityObjectReferenceDefaultResolver
    {
        internal override string PropertyName { get { return "IntegratedSecurityLoginSD"; } }
        internal override string ObjectKey { get { return BLServices.IntegratedSecurity.ObjectOnAuthenticationFailureReferenceForSD; } }
	}
}
