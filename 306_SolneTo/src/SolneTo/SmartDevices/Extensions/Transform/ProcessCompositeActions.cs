/*
 * Records which actions and subroutines run in composite mode, then wraps their side-effecting
 * statements in composite behavior blocks. At the root it keeps the ComponentDefinition and loads
 * the variables manager. On each ActionDefinitions node it makes four passes over all actions in
 * fixed order: catalog the mode of every action and Do-called routine, turn Confirm checks into
 * seterror calls, wrap statements of composite or unknown routines, and set isCompositeExecution
 * before Do calls to unknown routines. The catalog is written by the first pass and read by the
 * last two, so the passes cannot be reordered, and it is never cleared between Actions nodes.
 */
namespace SolneTo.SmartDevices.Extensions.Transform
{
    using SolneTo.SmartDevices.Extensions.Transform.Actions;
    using Jalnora.Generators;
    using Jalnora.Generators.Extensions;
    using Jalnora.Generators.Metadata.WWSD.Common;
    using System;
    using System.Collections.Generic;

    public class ProcessCompositeActions : MetadataVisitor
    {
        private MetadataVariablesManager variablesManager = new MetadataVariablesManager();
        private ComponentDefinition component;
        /// <summary>
        /// Maps the name of an Action-type action, or of any routine reached by Do, to its mode:
        /// the caller's mode, or unknown.
        /// </summary>
        private Dictionary<string, string> catalog = new Dictionary<string, string>();
        public override bool Visitor(string path, Type t, object o, out object oOut)
        { 
            oOut = o;
            bool Continue = false;
            if (path == "/")
            {
                component = RootNode as ComponentDefinition;
                variablesManager.Initialize(component);
            }

            // Continue becomes true for every node whose path ends in Actions, even one that is
            // not an ActionDefinitions or has no actions.
            if (path.EndsWith("Actions"))
            {
                ActionDefinitions actions = o as ActionDefinitions;
                if (actions != null && actions.Action != null)
                {
                    //Procesar segun modo de ejecución para saber cuales metodos tienen punto de entrada directo y cuales solo internos
                    //Nivel 0 composite : solo Actions
                    //Nivel 1 server    : Actions (nivel 0) ++ Subrutinas invocadas por ellos
                    //Nivel 2 unknown   : invocados por "Do"
                    foreach (ICompositeAction action in actions.Action)
                    {
                        // An empty Mode counts as composite here. This pass is the only one that
                        // applies that default.
                        string mode = string.IsNullOrEmpty(action.Mode) ? "composite" : action.Mode;
                        // ActionIsSub compares case-insensitively with subroutine, while
                        // catalogComposite registers an action itself only when its ActionType is
                        // exactly Action.
                        action.ActionIsSub = action.ActionType.ToLower() == "subroutine";
                        catalogComposite(action.Components.Action, new object[] { action.Name, action.ActionType, mode });
                    }
                    foreach (ICompositeAction action in actions.Action)
                    {
                        action.Components.Action = processGlobalError(action.Components.Action, new object[] { });

                    }
                    foreach (ICompositeAction action in actions.Action)
                    {
                        // Names never registered, such as subroutines that no Do reaches, are
                        // flagged unused and skipped. The check also keeps processComposite from
                        // indexing the catalog with a missing key.
                        if (!catalog.ContainsKey(action.Name))
                        {
                            action.ActionNotUsed = true;
                            continue;
                        }
                        action.Components.Action = processComposite(action.Components.Action, new object[] { action.Name });
                    }
                    foreach (ICompositeAction action in actions.Action)
                    {
                        // The raw Mode is passed without the composite default, so in
                        // processSubCalls an action with an empty Mode counts as not composite.
                        action.Components.Action = processSubCalls(action.Components.Action, new object[] { action.Mode });
                    }
                }
                Continue = true;
            }
            return Continue;
        }

        /// <summary>
        /// determinar comportamiento de cada metodo
        ///   * solo suceptible de estar en forma composite (del backend) 
        ///   * suceptible de estar en forma interna (server)
        /// </summary>
        private List<Statement> catalogComposite(List<Statement> statements, object[] parameters)
        {
            // Expects the action name, the action type and the routine's declared mode. Do calls
            // inside a routine pass on that declared mode, not the mode the catalog holds for the
            // routine.
            if (parameters.Length < 3)
            {
                throw new Exception("Missing parameters calling catalogComposite");
            }
            string actionName = parameters[0] as string;
            string actionType = parameters[1] as string;
            string currentMode = parameters[2] as string;
            if (actionType == "Action")
            {
                catalog[actionName] = currentMode;
            }
            for (int i = 0; i < statements.Count; i++)
            {
                CallStatement stmt = statements[i] as CallStatement;
                if (stmt != null && stmt.ExoMethod == "Do")
                {
                    string method = stmt.Call;
                    string calledMode = currentMode;
                    if (catalog.ContainsKey(method))
                    {
                        // A routine reached from two different modes becomes unknown and stays
                        // unknown. For example, a sub first called from a composite action gets
                        // composite; a later call from a server action sees composite differ from
                        // server and sets unknown.
                        calledMode = catalog[method] != currentMode || catalog[method] == "unknown" ? "unknown" : currentMode;
                    }
                    catalog[method] = calledMode;
                    // Do calls are not descended into. Every other statement goes to
                    // ProcessContent with this method and the same parameters, so any nested lists
                    // it passes back are cataloged under the same action and mode.
                    continue;
                }
                ExpressionsHelper.ProcessContent(statements[i], catalogComposite, new object[] { actionName, actionType, currentMode });
            }
            return statements;
        }

        private List<Statement> processGlobalError(List<Statement> statements, object[] parameters)
        {
            for (int i = 0; i < statements.Count; i++)
            {
                bool processed = false;
                var methodStmt = statements[i] as MethodStatement;
                // Only Confirm on the EldeRen.SD.Interop type is rewritten. The error status
                // passed on is 0 when the check returns true and 1 otherwise.
                if (methodStmt != null && methodStmt.Method == "Confirm" && GeneratorType.FromType(methodStmt.TargetExpression.ExprDataType).Type == "EldeRen.SD.Interop")
                {
                    Expression pCheck = ExpressionsHelper.CreateMethodExpression(methodStmt.TargetExpression, methodStmt.Method, GeneratorType.FromType("boolean", 0, 0), methodStmt.Parameters);
                    Expression parmToCluWrkStatus = ExpressionsHelper.CreateFunctionExpression("iif", GeneratorType.FromType("boolean", 0, 0), ExpressionsHelper.CreateCallParameters(pCheck, ExpressionsHelper.CreateConstantExpression("0"), ExpressionsHelper.CreateConstantExpression("1")));
                    Statement newMethodCall = ExpressionsHelper.CreateMethodStatement(ExpressionsHelper.CreateTypeExpression(GeneratorType.FromType("AppService")), "seterror", ExpressionsHelper.CreateCallParameters(parmToCluWrkStatus));
                    // The Confirm call becomes the condition of iif, so Confirm(x) turns into
                    // AppService.seterror(iif(Confirm(x), 0, 1)). Replaced statements are not
                    // searched further.
                    statements[i] = newMethodCall;
                    processed = true;
                }
                if (!processed)
                {
                    ExpressionsHelper.ProcessContent(statements[i], processGlobalError, new object[] { });
                }
            }
            return statements;
        }

        private List<Statement> processComposite(List<Statement> statements, object[] parameters)
        {
            if (parameters.Length < 1)
            {
                throw new Exception("Missing parameters calling processComposite");
            }
            string mName = parameters[0] as string;
            // The key is always present because the caller skips names missing from the catalog.
            // Recursion passes the same name, so nested blocks use the routine's mode.
            string mode = catalog[mName];
            // Routines in server or any other mode are returned untouched.
            if (mode != "composite" && mode != "unknown")
            {
                return statements;
            }
            for (int i = 0; i < statements.Count; i++)
            {
                bool processed = false;
                Expression condition = null;
                // In unknown mode each wrapper is guarded by the isCompositeExecution variable,
                // which processSubCalls assigns before each Do. In composite mode the condition
                // stays null.
                if (mode == "unknown")
                {
                    condition = ExpressionsHelper.CreateVariableExpression("isCompositeExecution", GeneratorType.FromType("boolean"));
                }

                MethodStatement methodStmt = statements[i] as MethodStatement;
                if (methodStmt != null && methodStmt.Method.ToLower() == "seterror" && GeneratorType.FromType(methodStmt.TargetExpression.ExprDataType).Type == "AppService")
                {
                    statements[i] = ExpressionsHelper.CreateCompositeBehaviorStatement(new List<Statement> { methodStmt }, condition);
                    processed = true;
                }

                CallStatement cs = statements[i] as CallStatement;
                if (cs != null)
                {
                    // Wrapping BcMode in dashes makes this an exact match against the list. Save
                    // gives -save- and matches, while lo gives -lo- and does not.
                    if (!string.IsNullOrEmpty(cs.BcMode) && "-load-insert-update-delete-save-".Contains(string.Format("-{0}-", cs.BcMode.ToLower())))
                    {
                        statements[i] = ExpressionsHelper.CreateCompositeBehaviorStatement(new List<Statement> { cs }, condition);
                        processed = true;
                    }
                    else
                        if (cs.CallType == "server" && cs.OutputParameters.Parameter.Find(p => !string.IsNullOrEmpty(p.Name) && (p.Name.ToLower() == "messages" || p.Name.ToLower() == "__messages")) != null)
                    {
                        // A server call with an output parameter named messages or __messages, in
                        // any case, becomes a three-step block: the error is reset to 0, the call
                        // is made, and the returned messages are raised through
                        // raiseCompositeMessage.
                        Statement seterrorStmt = ExpressionsHelper.CreateMethodStatement(ExpressionsHelper.CreateTypeExpression(GeneratorType.FromType("AppService")), "seterror", ExpressionsHelper.CreateCallParameters(ExpressionsHelper.CreateConstantExpression("0")));
                        Expression parameterExpr = cs.OutputParameters.Parameter.Find(p => p.Name.ToLower() == "messages" || p.Name.ToLower() == "__messages").Expression;
                        Statement raisemsgStmt = ExpressionsHelper.CreateCallStatement("raiseCompositeMessage", parameterExpr);
                        List<Statement> callBlock = new List<Statement>() { seterrorStmt, cs, raisemsgStmt };
                        statements[i] = ExpressionsHelper.CreateCompositeBehaviorStatement(callBlock, condition);
                        processed = true;
                    }
                    else
                        if (cs.CallType == "sd" && (cs.ExoMethod.ToLower() == "login" || cs.ExoMethod.ToLower() == "loginexternal"))
                    {
                        // Login and loginexternal calls of type sd are wrapped alone, the same way
                        // as BC operations.
                        statements[i] = ExpressionsHelper.CreateCompositeBehaviorStatement(new List<Statement> { cs }, condition);
                        processed = true;
                    }
                }
                var csExpr = statements[i] as CommandExpressionStatement;
                if (csExpr != null && csExpr.CommandExpression is MethodExpression)
                {
                    var methodCall = csExpr.CommandExpression as MethodExpression;
                    // Method expressions used as statements are matched against the same
                    // dash-bounded list as BcMode.
                    if (!string.IsNullOrEmpty(methodCall.MethName) && "-load-insert-update-delete-save-".Contains(string.Format("-{0}-", methodCall.MethName.ToLower())))
                    {
                        statements[i] = ExpressionsHelper.CreateCompositeBehaviorStatement(new List<Statement> { csExpr }, condition);
                        processed = true;
                    }
                }

                if (!processed)
                {
                    // Only statements left unwrapped are searched for nested content. The inner
                    // content of a wrapped statement is not revisited.
                    ExpressionsHelper.ProcessContent(statements[i], processComposite, new object[] { mName });
                }
            }
            return statements;
        }

        private List<Statement> processSubCalls(List<Statement> statements, object[] parameters)
        {
            if (parameters.Length < 1)
            {
                throw new Exception("Missing parameters calling catalogComposite");
            }
            // parentMode is the calling action's raw Mode. Each Do call to an unknown routine gets
            // a preceding assignment of isCompositeExecution: true when that mode is composite,
            // false otherwise.
            string parentMode = parameters[0] as string;
            for (int i = 0; i < statements.Count; i++)
            {
                CallStatement stmt = statements[i] as CallStatement;
                if (stmt != null && stmt.ExoMethod == "Do")
                {
                    string method = stmt.Call;
                    if (catalog.ContainsKey(method) && catalog[method] == "unknown")
                    {
                        bool composite = parentMode == "composite";
                        statements.Insert(i, ExpressionsHelper.CreateAssignStatement(ExpressionsHelper.CreateVariableExpression("isCompositeExecution", GeneratorType.FromType("boolean", 0, 0)), ExpressionsHelper.CreateConstantExpression(composite ? "true" : "false")));
                        // The insertion shifts the Do call to i+1. Stepping i onto it lets the
                        // loop's increment move past it; otherwise the same call would be found
                        // again and assignments inserted without end.
                        i++;
                    }
                }
                else
                {
                    // Do calls themselves are not descended into, while every other statement is
                    // recursed with the same parent mode.
                    ExpressionsHelper.ProcessContent(statements[i], processSubCalls, new object[] { parentMode });
                }
            }
            return statements;
        }
    }
}
