/*
 * Walks the metadata and, for each Domain, rebuilds the ValueExpression of each enum value from
 * its raw Value text and the domain's generator type. The domain object stays the same node; only
 * its enum values change.
 */
using System;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Generators;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class ConvertDomainEnums : MetadataVisitor
    {
        public override bool Visitor(string path, Type t, object o, out object oNew)
        {
            oNew = o;

            Domain domain = o as Domain;
            if (domain != null)
            {
                foreach(DomainEnumValue enm in domain.EnumValues)
                {
                    // The type is parsed from the domain's GeneratorType string once per value. An
                    // empty EnumValues list leaves the domain untouched, but true is still
                    // returned.
                    enm.ValueExpression = ConvertEnumValueToExpression(domain, GeneratorType.FromType(domain.GeneratorType), enm.Value);
                }
                    

                return true;
            }

            return false;
        }

        private static Expression ConvertEnumValueToExpression(ITypesContainer domain, GeneratorType toType, string c)
        {
            // A Date type becomes CtoD(value, "Y4MD") and a DateTime type becomes CtoT(value,
            // "Y4MD"), each typed with the domain's type. Every other type goes to
            // ConvertConstant.
            if (toType.Type == "Date")
            {
                return SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateFunctionExpression("CtoD", toType, SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateStringExpression(c), SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateStringExpression("Y4MD"));
            }

            if (toType.Type == "DateTime")
            {
                return SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateFunctionExpression("CtoT", toType, SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateStringExpression(c), SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateStringExpression("Y4MD"));
            }

            return SolneTo.SmartDevices.Extensions.Transform.SelectionControls.ProcessSelectionControls.ConvertConstant(toType, c);
        }
    }
}
