/*
 * Delegate type receiving one MemberStatus, under the parameter name ruleStatus, and returning
 * nothing.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language;
using System.Xml.Serialization;
using Jalnora.Common.Helpers.Structure;

namespace Jalnora.Common.Language.Datatypes.Serialization
{
    public delegate void RuleStatusDeserializedHandler(MemberStatus ruleStatus);
}
