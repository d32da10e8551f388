/*
 * Declares assembly-wide attributes: internal access for two model assemblies signed with a shared
 * key, security-critical and CLS-compliant marking, lowest partition priority and two suppressed
 * naming warnings; the class only carries a start-year constant.
 */
using System;
using System.Net.Mime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security;
using Jalnora.Common.Helpers.FxCopRelevant.Annotations;
using EldeRen.Partitions;

[assembly: InternalsVisibleTo("EldeRen.DesignOps.SketchModel, PublicKey=" + ProductPublicKeyConstants.KEY2)]
[assembly: InternalsVisibleTo("EldeRen.DesignOps.FigmaModel, PublicKey=" + ProductPublicKeyConstants.KEY2)]

[assembly: System.Security.SecurityCritical]

[assembly: PartitionPart(PartitionPartPriority.Lowest)]
[assembly: System.CLSCompliant(true)]
[assembly: DistributableDesktop]

[assembly: Jalnora.Common.Helpers.FxCopRelevant.Diagnostics.SuppressMessage(
	"Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly",
	Scope="namespace",
	Target="EldeRen.DesignOps.DesignToGxml.Test",
	MessageId="EldeRen.DesignOps.DesignToGxml.*")]
[assembly: Jalnora.Common.Helpers.FxCopRelevant.Diagnostics.SuppressMessage("Microsoft.Naming", "TypeNamesMustBeginWithUpperCaseLetter")]

internal class AssemblyPackageInfo
{
	public const string START_YEAR = "2020";
}
