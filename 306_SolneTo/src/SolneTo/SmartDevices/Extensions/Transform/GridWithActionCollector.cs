/*
 * Walks component metadata with four independent visitors: one gathers grids that have a default
 * action, and the other three rewrite the tree in place. GridWithActionCollector collects every
 * grid with a non-empty DefaultAction, keeping one grid per control name.
 * FixMissingUCUsedVariables adds placeholder variables for user control properties that point at
 * "&" names the object does not declare. FixSetOptions turns option-setting statements and
 * SetOption calls into CallOptionExpression commands. ResolveVariablesInitialization fills the
 * constructor text of the Pgmname and Pgmdesc entries from the root object. In the three rewriting
 * visitors, state captured on the root visit at "/" is reused by every later visit.
 */
using System;
using System.Collections.Generic;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class GridWithActionCollector : MetadataVisitor
    {
        /// <summary>
        /// Accumulates results across the whole walk in visit order and is returned as-is by
        /// GetGrids, so each call needs its own collector.
        /// </summary>
        private List<IGridWithAction> grids = new List<IGridWithAction>();
       
        public GridWithActionCollector()
        {
            RegisterRules("*");
        }

        /// <summary>
        /// Builds a fresh collector per call and starts the walk at an empty path; a root with no
        /// qualifying grids yields an empty list, not null.
        /// </summary>
        public static List<IGridWithAction> GetGrids(object root)
        {
            GridWithActionCollector collector = new GridWithActionCollector();

            collector.apply(root, "");
            return collector.grids;
        }

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;

            IGridWithAction grid = o as IGridWithAction;
            // Grids whose DefaultAction is null or empty are ignored.
            if (grid != null && !string.IsNullOrEmpty(grid.DefaultAction))
            {
                // Deduplicates by ControlName with a case-sensitive match: if two grids named
                // "Grid1" are visited, only the first one is kept.
                if (grids.Find(s => s.ControlName == grid.ControlName) == null)
                    grids.Add(grid);
            }

            return false;
        }
    }

    //Creates variables for user controls that are bound to variables that are not defined in the object 
    public class FixMissingUCUsedVariables : MetadataVisitor
    {
        /// <summary>
        /// Set on the root visit and used by every later visit, so the root at "/" must be visited
        /// before any user control.
        /// </summary>
        private IVariablesContainer container;
        private MetadataVariablesManager variablesManager = new MetadataVariablesManager();

        public FixMissingUCUsedVariables()
        {
            RegisterRules("*");
        }

        public override bool Visitor(string path, Type t, object o, out object oNew)
        {
            oNew = o;

            if (path == "/")
            {
                container = RootNode as IVariablesContainer;
                variablesManager.Initialize(container);
            }

            UsercontrolDefinition uc = o as UsercontrolDefinition;
            if (uc != null)
            {
                foreach (KeyValuePair<string, string> property in uc.CustomProperties)
                {
                    // Only values that start with "&" and contain no "." count as plain variable
                    // references, so "&Customer" is checked and "&Customer.Name" is skipped.
                    if (property.Value.StartsWith("&") && !property.Value.Contains("."))
                    {
                        string varName = MetadataVariablesManager.NormalizeName(property.Value);

                        // A variable is added only when neither the variables manager nor the
                        // container's own list has it. The list check lowers both names, so
                        // "Customer" and "CUSTOMER" match, and a name added here also blocks a
                        // duplicate from a later user control.
                        if (variablesManager.FindEntityVariableCI(varName, null) == null && container.Variables.Variable.Find(x => x.Name.ToLower() == varName.ToLower()) == null)
                        {
                            // The placeholder is typed Unknown, with zero length and zero
                            // decimals.
                            container.Variables.Variable.Add(new WWvariable { Name = varName, Type = "Unknown", Length = "0", Decimals = "0", GeneratorType = ((GeneratorType)GeneratorType.FromType("Unknown")).ToString() });
                        }
                    }
                }
            }

            return false;
        }
    }

    public class FixSetOptions : MetadataVisitor
    {
        public FixSetOptions()
        {
            RegisterRules("*");
        }

        public override bool Visitor(string path, Type t, object o, out object oNew)
        {
            oNew = o;
            // Old-style option statements and SetOption method calls are replaced through oNew.
            // Variables typed as DynamicCall are changed in place instead.
            if (o is CallOptionStatement)
            {
                CallOptionStatement set = o as CallOptionStatement;

                oNew = new CommandExpressionStatement
                {
                    CommandExpression = new FixSetOptionsStruc.CallOptionExpression()
                    {
                        OptionTargetExpression = this.optionTargetExpression(set.OptionTarget),
                        OptionNameExpression =  this.optionNameExpression(set.OptionName),
                        OptionValueExpression = this.optionValueExpression(set.OptionValue)
                    }
                };

                // True goes with a replaced node; the variable branch below only mutates its node
                // and returns false.
                return true;
            }
            else if (o is CommandExpressionStatement)
            {
                CommandExpressionStatement cmd = o as CommandExpressionStatement;
                if (cmd.CommandExpression is MethodExpression)
                {
                    MethodExpression set = cmd.CommandExpression as MethodExpression;
                    // The name match ignores case. The call must carry at least three parameters,
                    // read by position as target, name and value.
                    if (set.MethName.ToLower() == "setoption")
                    {
                        oNew = new CommandExpressionStatement
                        {
                            CommandExpression = new FixSetOptionsStruc.CallOptionExpression()
                            {
                                OptionTargetExpression = set.Parameters.Parameter[0].Expression,
                                OptionNameExpression = set.Parameters.Parameter[1].Expression,
                                OptionValueExpression = set.Parameters.Parameter[2].Expression
                            }
                        };

                        return true;
                    }
                }
            }
            else if (o is WWvariable)
            {
                WWvariable var = o as WWvariable;
                GeneratorType gt = GeneratorType.FromType(var.GeneratorType);
                if (gt.Type == "GeneXus.Common.DynamicCall")
                {
                    // The type is reset to Unknown in place, and the node itself is kept.
                    var.GeneratorType = ((GeneratorType)GeneratorType.FromType("Unknown")).ToString();
                }
            }
            return false;
        }

        /// <summary>
        /// Resolves the target through the call-to-name helpers and TypesManager routing, then
        /// quotes the result: a resolved name X becomes "!'X'", typed varchar(40,0).
        /// </summary>
        private Expression optionTargetExpression(string optionTarget)
        {
            // optionTarget may be a program name (WorkWithProduct) or call options (GetPgmName(GetMyPgm(PurchaseOrder.GetPgmName)))
            string name = Extensions.Types.TypesManager.TypeToRoute(Jalnora.Generators.Extensions.Helper.CallToName(ExpressionsHelper.CallToObjectName(optionTarget), ""));
            return new StringExpression
            {
                ExprValue = string.Format("!'{0}'", name),
                ExprDataType = ((GeneratorType)GeneratorType.FromType("varchar", 40, 0)).ToString()
            };
        }

        /// <summary>
        /// The option name is used verbatim in the same quoted form, so "Title" becomes "!'Title'".
        /// </summary>
        private Expression optionNameExpression(string optionName)
        {
            return new StringExpression
            {
                ExprValue = string.Format("!'{0}'", optionName),
                ExprDataType = ((GeneratorType)GeneratorType.FromType("varchar", 40, 0)).ToString()
            };
        }

        /// <summary>
        /// Unlike the target and the name, the value is passed through unquoted and keeps its own
        /// expression text.
        /// </summary>
        private Expression optionValueExpression(string optionValue)
        {
            return new StringExpression
            {
                ExprValue = optionValue,
                ExprDataType = ((GeneratorType)GeneratorType.FromType("varchar", 40, 0)).ToString()
            };
        }
    }

    /// <summary>
    /// Captures the root's name and description, then writes them as quoted constructor text into
    /// the Pgmname and Pgmdesc used-variable entries.
    /// </summary>
    public class ResolveVariablesInitialization : MetadataVisitor
    {
        private string objectName;
        private string objectDescription;

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;

            if (path == "/")
            {
                PanelDefinition panel = o as PanelDefinition;
                if (panel != null)
                {
                    objectName = panel.MetadataName.ToLower(); //Lower because in preview the NAME is retrieved with ToLower.
                    objectDescription = panel.Caption;
                }
                else
                {
                    DashboardDefinition dashboard = o as DashboardDefinition;
                    if (dashboard != null)
                    {
                        // Dashboard names keep their original case, unlike panel names.
                        objectName = dashboard.ComponentName; 
                        objectDescription = dashboard.Title;
                    }
                }
            }

            PanelUsedVarInfo v = o as PanelUsedVarInfo;
            if (v != null)
            {
                // Names match exactly and case-sensitively. If the root was neither a panel nor a
                // dashboard, the fields stay null and the constructor becomes an empty quoted
                // string.
                if (v.Name == "Pgmname")
                {
                    // Wraps the value in double quotes; for example, a panel named
                    // "WorkWithProduct" yields the text "workwithproduct" in quotes.
                    v.Ctor = $"\"{objectName}\"";
                }
                else if (v.Name == "Pgmdesc")
                {
                    v.Ctor = $"\"{objectDescription}\"";
                }
            }

            return false;
        }
    }
}
