/*
 * Binds a panel's business component to its entity data and rewrites save calls. At the root "/",
 * each non-collection data definition with a Bc gets a BC variable set named "bc", and the panel
 * receives its BC data and service types. Expressions for the BC instance and its data property
 * are built, the attributes and key attributes are indexed, and a varchar hash variable is added.
 * Two generated actions, bcToEntity and entityToBc, copy attribute values and the hash between the
 * entity items and the BC data. Later visits to paths ending in "Actions" read these fields to
 * replace "sd" Save calls with saveBC, so the root must be visited first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.GXApp.Common.WWSDForBC;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class ProcessWWSDForBC : MetadataVisitor
    {
        private MetadataVariablesManager variablesManager = new MetadataVariablesManager();

        /// <summary>
        /// Null until a BC data definition is set up; while null, processBCStatements returns
        /// statement lists unchanged.
        /// </summary>
        private VariableExpression entityBcExpression;
        private VariableExpression bcInstanceExpression;
        private Expression bcDataExpression;
        /// <summary>
        /// Attribute name to attribute; Dictionary.Add throws ArgumentException if two attributes
        /// share a name.
        /// </summary>
        private Dictionary<string, WWattribute> bcDataBindings = new Dictionary<string, WWattribute>();
        /// <summary>
        /// Entity item expressions of the key attributes, in attribute order.
        /// </summary>
        private List<Expression> bcDataBindingsKey = new List<Expression>();
        private Expression[] entityBcParameters;
        /// <summary>
        /// The hash variable created most recently, read by addBCActions for the gx_md5_hash
        /// assignments.
        /// </summary>
        private WWvariable bcHashBinding;

        const string hashVar_prefix = "bc_md5_hash";

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            bool visitChildren = false;
            if (path == "/")
            {
                variablesManager.Initialize(RootNode as ComponentDefinition);
                AWWSDPanel panel = (RootNode as AWWSDPanel);
                foreach (DataDefinition data in panel.Data)
                {
                    // Collections and data definitions without a Bc are skipped.
                    if (!String.IsNullOrEmpty(data.Bc) && (!data.IsCollection))
                    {
                        // Se genera una sola propiedad Bc por panel. Las otras propiedades, si las hubiera, se agregan como variables.
                        string name = "bc"; // No coincide con el name para no verme afectada en los conflictos de variables
                        GeneratorType genType = TypesHelper.GetBCType(data.Bc);

                        GeneratorType serviceType;
                        GeneratorType dataType;
                        GeneratorType baseType;
                        // If GetBCTypes fails, nothing is set up for this data definition and no
                        // actions are added.
                        if (TypesHelper.GetBCTypes(genType, out serviceType, out dataType, out baseType)) // Debe ser un BC para hacer el mapeo correcto
                        {
                            panel.BcDataType = dataType.ToString();
                            panel.BcServiceType = serviceType.ToString();

                            variablesManager.DefineBCVariables(name, genType, serviceType, dataType, baseType);

                            // Se establecen las expresiones para acceder a la instancia BC y a la instancia Data en especifico
                            entityBcExpression = ExpressionsHelper.CreateVariableExpression(name, genType);
                            // The instance variable is named by ToBCInstanceVariable("bc") and
                            // typed with the base type; its data property carries the data type
                            // and is the side both generated actions read and write.
                            bcInstanceExpression = ExpressionsHelper.CreateVariableExpression(MetadataVariablesManager.ToBCInstanceVariable(name), baseType);                            
                            bcDataExpression = ExpressionsHelper.CreatePropertyExpression("data", dataType, bcInstanceExpression);

                            // Se guarda la expresion para la propiedad Bc en el DataDefinition ya que se va a usar para instanciar dicha propiedad en el Page.
                            data.BcExpression = bcInstanceExpression;

                            entityBcParameters = new Expression[0];

                            foreach (WWattribute bcAttr in data.Attribute)
                            {
                                // Every attribute is indexed by name; only those marked IsKey also
                                // add their entity item expression to the key list.
                                bcDataBindings.Add(bcAttr.Name, bcAttr);
                                // Llaves de la entidad del BC
                                if (bcAttr.IsKey)
                                {
                                    bcDataBindingsKey.Add(bcAttr.EntityItemExpression);
                                }
                            }

                            // Parametros para invocar el metodo Api en el action bcToEntity
                            entityBcParameters = bcDataBindingsKey.ToArray();

                            // Example: provider name "Orders" gives "_bc_md5_hash_Orders". The
                            // variable reads through a property of that name on the data
                            // definition's entity item and is appended to its variables.
                            String hashVarName = String.Format("_{0}_{1}", hashVar_prefix, data.ProviderName);
                            GeneratorType varType = GeneratorType.FromType("VarChar", 40, 0); // Siempre es string
                            WWvariable hashVar = new WWvariable()
                            {
                                Name = hashVarName,
                                EntityItemExpression = ExpressionsHelper.CreatePropertyExpression(hashVarName, varType, data.DataExpressions.EntityItemExpression),
                                GeneratorType = varType.ToString()
                            };
                            data.Variable.Add(hashVar);
                            bcHashBinding = hashVar;

                            // addBCActions reads the bindings, data expression and hash variable
                            // set just above, so it must run after them.
                            addBCActions(panel);
                        }
                    }
                }

                // With no attribute bindings the root visit returns true here; otherwise it
                // continues and, since "/" does not end in "Actions", returns false.
                if (!bcDataBindings.Any())
                {
                    return true;
                }
            }

            if (path.EndsWith("Actions"))
            {
                // A node on such a path that is not an ActionDefinitions, or has no action list,
                // is left alone, but the flag is still true.
                ActionDefinitions ad = o as ActionDefinitions;
                if ((ad != null) && (ad.Action != null))
                {                    
                    foreach (IComponentsContainer action in ad.Action)
                    {
                        // Each action's statement list is replaced by the rewritten copy;
                        // afterwards null actions are dropped from the list.
                        action.Components.Action = processBCStatements(action.Components.Action);
                    }
                    ad.Action = ad.Action.Where(a => (a != null)).ToList();
                }

                visitChildren = true;
            }

            return visitChildren;
        }

        private void addBCActions(AWWSDPanel panel)
        {
            // bcToEntity assigns each entity item from the matching field of the BC data, then the
            // hash variable's entity item from data.gx_md5_hash.
            UIAction modelToEntity = new UIAction()
            {
                Name = "bcToEntity",
                ActionType = "Action"
            };

            foreach (WWattribute bcData in bcDataBindings.Values)
            {
                modelToEntity.Components.Action.Add(
                    ExpressionsHelper.CreateAssignStatement(
                        bcData.EntityItemExpression,
                        ExpressionsHelper.CreatePropertyExpression(bcData.Name, new GeneratorType().Parse(bcData.GeneratorType), bcDataExpression)
                    ));
            }

            // Assign de variables de Hash asociadas a los Bcs
            if(bcHashBinding != null)
            {
                modelToEntity.Components.Action.Add(
                    ExpressionsHelper.CreateAssignStatement(
                        bcHashBinding.EntityItemExpression,
                        ExpressionsHelper.CreatePropertyExpression("gx_md5_hash", new GeneratorType().Parse(bcHashBinding.GeneratorType), bcDataExpression)
                    ));
            }

            // Both generated actions are appended to the panel's existing action list.
            panel.Actions.Action.Add(modelToEntity);

            // entityToBc runs the same assignments in the opposite direction, filling the BC data
            // fields and gx_md5_hash from the entity items.
            UIAction entityToBc = new UIAction()
            {
                Name = "entityToBc",
                ActionType = "Action"
            };

            foreach (WWattribute bcData in bcDataBindings.Values)
            {
                entityToBc.Components.Action.Add(
                    ExpressionsHelper.CreateAssignStatement(
                        ExpressionsHelper.CreatePropertyExpression(bcData.Name, new GeneratorType().Parse(bcData.GeneratorType), bcDataExpression),
                        bcData.EntityItemExpression
                    ));
            }

            // Assign de variables de Hash asociadas a los Bcs
            if (bcHashBinding != null)
            {
                entityToBc.Components.Action.Add(
                    ExpressionsHelper.CreateAssignStatement(
                        ExpressionsHelper.CreatePropertyExpression("gx_md5_hash", new GeneratorType().Parse(bcHashBinding.GeneratorType), bcDataExpression),
                        bcHashBinding.EntityItemExpression
                    ));
            }

            panel.Actions.Action.Add(entityToBc);
        }

        /// <summary>
        /// Builds a new list instead of editing the given one. A call with CallType "sd" and
        /// ExoMethod "Save", both compared case-sensitively, becomes a call to saveBC; other
        /// non-null statements are copied and null entries are dropped.
        /// </summary>
        private List<Statement> processBCStatements(List<Statement> statements, params object[] parameters)
        {
            if (entityBcExpression == null) return statements;

            List<Statement> result = new List<Statement>();

            for (int i = 0; i < statements.Count; ++i)
            {
                if (statements[i] != null)
                {
                    CallStatement call = statements[i] as CallStatement;
                    if ((call != null) && (call.CallType == "sd") && (call.ExoMethod == "Save"))
                    {
                        result.Add(ExpressionsHelper.CreateCallStatement("saveBC"));
                    }
                    else
                    {
                        result.Add(statements[i]);
                    }
                    // The original statement, even one just replaced by saveBC, is handed to
                    // ExpressionsHelper.ProcessContent with this method as the callback, so the
                    // same rewrite can reach statement lists it contains.
                    ExpressionsHelper.ProcessContent(statements[i], processBCStatements);
                }
            }
            return result.Where(a => (a != null)).ToList();
        }
    }
}
