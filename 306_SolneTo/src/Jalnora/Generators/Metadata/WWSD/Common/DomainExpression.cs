/*
 * Models an expression of kind "domain" that carries an extra value string. The constructor sets
 * ExprType to "domain", the same value the factory rule tests on @exprType, so a new instance
 * carries the marker that rule matches.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Jalnora.Generators.Tools;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
    [JsonObject]
    [InstanceFactoryRule("@exprType='domain'")]
    public class DomainExpression : Expression
    {
        [JsonProperty(PropertyName = "@exprType")]
        public override String ExprType { get; set; }

        [JsonProperty(PropertyName = "@exprValue")]
        public virtual String ExprValue { get; set; }

        public DomainExpression()
            : base()
        {
            ExprType = "domain";
        }
    }
}
