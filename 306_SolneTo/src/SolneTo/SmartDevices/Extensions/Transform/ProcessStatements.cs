/*
 * Tidies the statements of every action on each Actions node. Do Case options without an option
 * type are dropped and the first remaining one is flagged. For In loops get a normalized variable
 * name and a typed variable expression, and null statements are removed. The variables manager is
 * loaded from the root ComponentDefinition on the root visit, and the loop-variable lookup depends
 * on that.
 */
namespace SolneTo.SmartDevices.Extensions.Transform
{
    using Jalnora.Generators;
    using Jalnora.Generators.Extensions;
    using Jalnora.Generators.Metadata.WWSD.Common;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ProcessStatements : MetadataVisitor
    {
        private MetadataVariablesManager variablesManager = new MetadataVariablesManager();
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            bool Continue = false;
            if (path == "/")
            {
                variablesManager.Initialize(RootNode as ComponentDefinition);
            }

            if (path.EndsWith("Actions"))
            {
                ActionDefinitions actions = o as ActionDefinitions;
                if (actions != null && actions.Action != null)
                {
                    //Procesar statements de las acciones
                    foreach (IComponentsContainer action in actions.Action)
                    {
                        action.Components.Action = processStatements(action.Components.Action, null);
                    }
                    //Quitar todas las subrutinas que no se utilizaran
                    actions.Action = actions.Action.Where(a => a != null).ToList();
                }
                Continue = true;
            }
            return Continue;
        }

        private List<Statement> processStatements(List<Statement> statements, object[] parameters)
        {
            int i = 0;
            // Null entries are skipped rather than removed while iterating, so the indexes stay
            // stable. The final filter drops them from the returned list.
            while (i < statements.Count)
            {
                if (statements[i] != null)
                {
                    if (statements[i] is DoCaseStatement)
                    {
                        var stmt = statements[i] as DoCaseStatement;
                        List<DoCaseOption> caseOptions = new List<DoCaseOption>();
                        foreach (DoCaseOption opt in stmt.DoCaseOptions)
                        {
                            if (opt.OptionType != null) //se quitan las partes case vacias pq documentamos casos q no
                            {                           //se implementaran o de los que despues se quita codigo
                                caseOptions.Add(opt);
                            }
                        }
                        // The option list is rebuilt, not edited in place. If no option had a
                        // type, the Do Case is left with none and nothing is flagged.
                        stmt.DoCaseOptions = caseOptions;
                        if (stmt.DoCaseOptions.Count > 0)
                        {
                            stmt.DoCaseOptions[0].IsFirst = true; //la primera opcion es la primera y el resto lo complementara la
                                                                  //plantilla con contador para listas
                        }
                    }
                    else if (statements[i] is ForInCollectionStatement)
                    {
                        var stmt = statements[i] as ForInCollectionStatement;
                        // The normalized name is stored back and used for the lookup. The
                        // expression takes the found variable's own name and generator type.
                        stmt.ForInVariable = MetadataVariablesManager.NormalizeName(stmt.ForInVariable);
                        WWvariable v = variablesManager.FindVariable(stmt.ForInVariable);
                        stmt.ForInVariableExpression = ExpressionsHelper.CreateVariableExpression(v.Name, GeneratorType.FromType(v.GeneratorType));
                    }
                    // Every non-null statement, including the two rewritten kinds, is passed to
                    // ProcessContent with this method as the callback.
                    ExpressionsHelper.ProcessContent(statements[i], processStatements, null);
                }
                i++;
            }
            return statements.Where(a => a != null).ToList();
        }
    }
}
