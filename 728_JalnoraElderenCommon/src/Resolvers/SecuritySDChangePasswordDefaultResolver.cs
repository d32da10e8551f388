using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Resolves the SD change-password object: root models convert the matching integrated-security
	/// key, other models copy IntegratedSecurityChangePasswordObjectSD from their root design
	/// model.
	/// </summary>
	public class SecuritySDChangePasswordDefaultResolver : SecurityObjectReferenceDefaultResolver
    {
        internal override string PropertyName { get { return "IntegratedSecurityChangePasswordObjectSD"; } }
        internal override string ObjectKey { get { return BLServices.IntegratedSecurity.ChangePasswordObjectReferenceForSD; } }
	}
}
