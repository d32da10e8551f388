/*
 * Rewrites property access expressions into data provider or SDT property forms, chosen by the
 * type of the object they are read from. On the root visit it caches the root component's Data
 * list in a field, and every later property expression is checked against that cache. The root
 * must therefore be visited first. A matching data provider, a name found in the component's data
 * model, or a target type prefixed "BC/DATA/" each produce the data provider form. A target
 * prefixed "SDT/" produces the SDT form when the property is found.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Generators;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Generators.Extensions;
using SolneTo.SmartDevices.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions.Transform.Preprocess.DataModel;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class NormalizeDPPropertiesExpressions : MetadataVisitor
    {
        /// <summary>
        /// Starts empty, so property expressions visited before the root match no data provider.
        /// </summary>
        private List<Jalnora.Generators.Metadata.WWSD.Common.DataDefinition> dataProviders = new List<Jalnora.Generators.Metadata.WWSD.Common.DataDefinition>();

        public override bool Visitor(string path, Type t, object o, out object oNew)
        {
            oNew = o;

            if (path == "/")
            {
                // Replaced by the root component's Data list each time the path is "/".
                dataProviders = (this.RootNode as ComponentDefinition).Data;
            }

            PropertyExpression pty = o as PropertyExpression;

            if (pty != null)
            {
                GeneratorType ptyType = GeneratorType.FromType(pty.Target.ExprDataType);
                // Picks the first data provider whose parsed generator Type equals the target's
                // Type. Only the Type part of the two types is compared.
                DataDefinition dp = dataProviders.Find(delegate(DataDefinition dpItem) { return GeneratorType.FromType(dpItem.GeneratorType).Type == ptyType.Type; });

                if (dp != null)
                {
                    WWattribute attrib = dp.Attribute.Find(delegate(WWattribute x) { return x.Attribute.ToLower() == pty.PropName.ToLower(); });

                    if (attrib == null)
                    {
                        WWvariable variable = dp.Variable.Find(delegate(WWvariable x) { return x.Name == pty.PropName; });
                    }

                    // The rewritten node keeps the property name, the property's own type and the
                    // original target. It is handed to apply at the same path, and true is
                    // returned.
                    oNew = SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreatePropertyExpression_DP(pty.PropName, GeneratorType.FromType(pty.ExprDataType), pty.Target);
                    apply(oNew, path);
                    return true;
                }
                else if (CreateDataModel.FindInModel(RootNode as ComponentDefinition, pty.PropName) != null)
                {
                    oNew = SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreatePropertyExpression_DP(pty.PropName, GeneratorType.FromType(pty.ExprDataType), pty.Target);
                    apply(oNew, path);
                    return true;
                }
                else
                {
                    GeneratorType ptyTypeTarget = GeneratorType.FromType(pty.Target.ExprDataType);

                    // For an SDT target, the property must be found by FindSDTProperty on the
                    // target's type. If it is not found and the target is itself a property
                    // expression, the lookup is repeated with that target expression's type.
                    if (ptyTypeTarget.Type.StartsWith("SDT/"))
                    {
                        Jalnora.Generators.Metadata.GXApp.Common.SDTElement sdtProp = Web.Generator.Services.MainServices.AppDataManager.FindSDTProperty(ptyTypeTarget, pty.PropName, true);
                        if (sdtProp == null)
                        {
                            PropertyExpression targetPty = pty.Target as PropertyExpression;
                            if (targetPty != null)
                            {
                                GeneratorType targetPtyType = GeneratorType.FromType(targetPty.ExprDataType);
                                sdtProp = Web.Generator.Services.MainServices.AppDataManager.FindSDTProperty(targetPtyType, pty.PropName, true);
                            }
                        }

                        // When no SDT property is found, control falls through and false is
                        // returned, so the node stays unchanged.
                        if (sdtProp != null)
                        {
                            oNew = SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreatePropertyExpression_SDT(sdtProp, pty.ExprDataType, pty.Target);
                            apply(oNew, path);
                            return true;
                        }
                    }
                    else if (ptyTypeTarget.Type.StartsWith("BC/DATA/"))
                    {
                        oNew = SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreatePropertyExpression_DP(pty.PropName, GeneratorType.FromType(pty.ExprDataType), pty.Target);
                        apply(oNew, path);
                        return true;
                    }

                }
            }

            // Reached for nodes that are not property expressions, and for property expressions
            // that matched none of the cases above.
            return false;
        }
    }
}
