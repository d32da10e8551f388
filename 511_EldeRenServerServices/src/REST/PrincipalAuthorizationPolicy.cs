/*
 * Supplies a fixed IPrincipal to WCF authorization. On evaluation it adds a name claim from the
 * principal's identity and stores that identity and the principal under the "Identities" and
 * "Principal" evaluation properties.
 */
using System;
using System.Security.Principal;
using System.Collections.Generic;
using System.IdentityModel.Claims;
using System.IdentityModel.Policy;

namespace EldeRen.Server.Services.REST
{
    internal class PrincipalAuthorizationPolicy : IAuthorizationPolicy
    {
        private readonly IPrincipal m_User;
        /// <summary>
        /// A new GUID per instance, so each policy object reports its own Id.
        /// </summary>
        private readonly string m_Id = Guid.NewGuid().ToString();

        public PrincipalAuthorizationPolicy(IPrincipal user)
        {
            m_User = user;
        }

        public ClaimSet Issuer
        {
            get { return ClaimSet.System; }
        }

        public string Id
        {
            get { return m_Id; }
        }

        public bool Evaluate(EvaluationContext evaluationContext, ref object state)
        {
            evaluationContext.AddClaimSet(this, new DefaultClaimSet(Claim.CreateNameClaim(m_User.Identity.Name)));
            evaluationContext.Properties["Identities"] = new List<IIdentity>() { m_User.Identity };
            evaluationContext.Properties["Principal"] = m_User;
            // Returning true tells WCF this policy needs no further evaluation passes.
            return true;
        }
    }
}
