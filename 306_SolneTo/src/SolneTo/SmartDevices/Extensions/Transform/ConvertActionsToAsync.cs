/*
 * Rewrites the actions of a component so that calls which must run asynchronously become async
 * statements, and records on each action whether it holds any such work. The visitor takes the
 * root component at path "/", then for each Actions node walks every action's statement list
 * through processForAsync. That method recurses into nested statement blocks and passes an async
 * flag back up through a one-element object array. A statement is converted when the call rules or
 * its method target require it, and its return values are moved onto the new async statement.
 * ExpressionToAsync then scans the statement's expressions and wraps async method and function
 * calls in AsyncExpression nodes.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Services;
using Jalnora.Core;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using System.Windows.Forms;
using Jalnora.Architecture.Language.Parser;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Helpers;


using System.Xml.Xsl;

using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators;

using Jalnora.Architecture.Common.Events;
using Jalnora.Common.Helpers.Structure;
using SolneTo.SmartDevices.Extensions.Transform.Actions;
using SolneTo.SmartDevices.Extensions.Types;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    using GeneratorType = Jalnora.Generators.GeneratorType;
    public class ConvertActionsToAsync :  MetadataVisitor
    {
        MetadataVariablesManager variablesManager = new MetadataVariablesManager();
        IAsyncDefinitions asyncDefinitions = new AsyncDefinitions();

        ComponentDefinition component;
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            bool visited = false;

            // The root path is expected to be visited before any Actions path, because
            // processReturnParameters draws unique variable names from the manager initialized
            // here.
            if (path =="/")
            {
                component = RootNode as ComponentDefinition;
                variablesManager.Initialize(component);
            }

            // Any path ending in Actions is reported as visited, even when the object turns out
            // not to be ActionDefinitions.
            if (path.EndsWith("Actions"))
            {
                ActionDefinitions actions = o as ActionDefinitions;
                if (actions != null)
                {
                    if (actions.Action != null)
                    {
                        foreach (ICompositeAction actionSt in actions.Action)
                        {
                            // A one-element object array serves as an in/out boolean because
                            // processForAsync must also fit the delegate shape that
                            // ExpressionsHelper.ProcessContent uses for nested statements; it
                            // starts false and comes back true when any statement in the action,
                            // at any depth, is async.
                            object[] inoutParameters = new Object[] { false };
                            actionSt.Components.Action=processForAsync(actionSt.Components.Action, inoutParameters);
                            bool actionIsAsync = (bool)inoutParameters[0];
                            setIsAsync(actionSt, actionIsAsync);
                        }
                    }
                }
                visited = true;
            }
            return visited;
        }
        /// <summary>
        /// An action named _clientstart, compared case-insensitively, is always marked async, and
        /// any other action only when its statements were found async; "_ClientStart" with no async
        /// statements still ends with ActionIsAsync true.
        /// </summary>
        void setIsAsync(ICompositeAction act, bool isAsync)
        {
            if (!isAsync && act.Name.ToLower() != "_clientstart")
                act.ActionIsAsync = false;
            else
                act.ActionIsAsync = true;
        }
        /// <summary>
        /// Replaces converted statements inside the given list and returns that same list. The flag
        /// in parameters[0] is only ever raised to true, never cleared. Example: for [assignment,
        /// server call] the assignment stays, the server call becomes an AsyncStatement, and
        /// parameters[0] ends true.
        /// </summary>
        List<Statement> processForAsync(List<Statement> statements, object[] parameters)
        {
            if (parameters.Length < 1)
                throw new Exception("Missing isAcync in/out parameter calling processForAsync");

            bool? isAsync = parameters[0] as bool?;
            for (int i = 0; i < statements.Count; i++)
            {
                if (statements[i] is AsyncStatement)
                {
                    isAsync = true;
                }
                else if (mustConvertToAsync(statements[i]))
                {
                    AsyncStatement asyncStmt = ExpressionsHelper.CreateAsyncStatement(statements[i]);
                    // Return values are moved before the replacement, while the original call
                    // statement is still at hand.
                    processReturnParameters(asyncStmt, statements[i]);
                    processWWSDAction(asyncStmt, statements[i]);
                    statements[i] = asyncStmt;
                    isAsync = true;
                }

                // Expressions inside the statement, such as an async method call in an assignment,
                // can make it async even when the statement itself was not converted.
                isAsync = expressionsToAsync(statements[i]) ? true : isAsync;

                // Nested statement blocks are processed with their own fresh flag, and an async
                // child raises this list's flag.
                Object[] inoutParameters = new Object[] { false };
                ExpressionsHelper.ProcessContent(statements[i], processForAsync, inoutParameters);

                bool? anyChildIsAsync = inoutParameters[0] as bool?;
                isAsync = anyChildIsAsync.Value ? true: isAsync;
            }

            parameters[0] = isAsync;
            return statements;
        }
        /// <summary>
        /// Only ACallStatement instances are affected. A typed assignment target or a non-empty
        /// output parameter list makes the call wait for its result and gives the async statement a
        /// unique variable name built from "data" as its output expression.
        /// </summary>
        void processReturnParameters(AsyncStatement asyncStmt, Statement stmt)
        {
            if (stmt is ACallStatement)
            {
                ACallStatement callSt = stmt as ACallStatement;
                if (callSt.AssignExpression != null && callSt.AssignExpression.ExprType!=null)
                {
                    callSt.MustWaitForResult = true;
                    asyncStmt.MustRefreshOnReturn = mustNavigateOnReturn(callSt);
                    asyncStmt.OutputExpression = ExpressionsHelper.CreateConstantExpression(variablesManager.CreateUniqueVariableName("data"));
                    asyncStmt.OutputParameters.Parameter.Add(ExpressionsHelper.CreateCallParameter(null, null, callSt.AssignExpression));
                    // The assignment is cleared from the call because its target now travels in
                    // the async statement's output parameters.
                    callSt.AssignExpression = null;
                }
                if (callSt.OutputParameters != null && callSt.OutputParameters.Parameter.Count > 0)
                {
                    callSt.MustWaitForResult = true;
                    asyncStmt.MustRefreshOnReturn = mustNavigateOnReturn(callSt);
                    asyncStmt.OutputExpression = ExpressionsHelper.CreateConstantExpression(variablesManager.CreateUniqueVariableName("data"));
                    // Here the async statement takes over the call's whole output parameter
                    // collection.
                    asyncStmt.OutputParameters = callSt.OutputParameters;
                }
            }
        }

        /// <summary>
        /// Self-edit calls and business component calls in Insert mode must also wait for their
        /// result, and they refresh on return when they navigate.
        /// </summary>
        void processWWSDAction(AsyncStatement asyncStmt, Statement stmt)
        {
            if (stmt is ACallStatement)
            {
                ACallStatement callSt = stmt as ACallStatement;
                if (callSt.SelfEdit || callSt.BcMode == "Insert" || inDefaultGridEvent(callSt))
                {
                    callSt.MustWaitForResult = true;
                    asyncStmt.MustRefreshOnReturn = mustNavigateOnReturn(callSt);
                }

            }
        }
        /// <summary>
        /// Decides in order: a statement named call follows the async call rules; a command whose
        /// method target type starts with BC/COMMON/ is converted; a method statement follows the
        /// async flag of its resolved reference; anything else stays synchronous.
        /// </summary>
        bool mustConvertToAsync(Statement stmt)
        {
            CallStatement callSt = stmt as CallStatement;
            if (stmt.StatementName == "call")
                return asyncDefinitions.IsCallAsync(callSt);

            CommandExpressionStatement commandStmt = stmt as CommandExpressionStatement;
            if (commandStmt != null && commandStmt.CommandExpression is MethodExpression)
            {
                MethodExpression method = commandStmt.CommandExpression as MethodExpression;
                GeneratorType targetType = method.Target != null ? GeneratorType.FromType(method.Target.ExprDataType) : null;
                if (targetType != null && targetType.Type.StartsWith("BC/COMMON/"))
                    return true;
            }
            MethodStatement methodStmt = stmt as MethodStatement;
            if (methodStmt != null)
            {
                var methodRef = Web.Generator.Services.Services.Types.GetMethodReference(methodStmt);
                if (methodRef != null)
                    return methodRef.IsAsync();
            }
            return false;
        }
        bool expressionsToAsync(Statement stmt)
        {
            var visitor = new ExpressionToAsync();
            visitor.Apply(stmt);
            return visitor.IsAsync;
        }
        bool inDefaultGridEvent(ACallStatement callSt)
        {
            return false;
        }
        /// <summary>
        /// Only navigate calls need a refresh when the async statement returns.
        /// </summary>
        bool mustNavigateOnReturn(ACallStatement callSt)
        {
            return callSt.CallType == "navigate";
        }
    }

    /// <summary>
    /// Sets IsAsync when it meets an existing AsyncExpression, a method or function whose resolved
    /// reference is async, or an object call with return parameters.
    /// </summary>
    public class ExpressionToAsync : MetadataVisitor
    {
        public bool IsAsync = false;
        Type searchType;

        public ExpressionToAsync()
        {
            RegisterRules("*");
            searchType = null;
        }
        public ExpressionToAsync(Type toSearch)
        {
            RegisterRules("*");
            searchType = toSearch;
        }

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            // An existing wrapper is already async, so only its parameters still need scanning.
            if (o is AsyncExpression)
            {
                AsyncExpression asyncExpr = o as AsyncExpression;
                IsAsync = true;
                parametersToAsync(path, (asyncExpr.AsyncExpr as SolneTo.SmartDevices.Extensions.Transform.ConvertActionsToAsyncStruc.IParametrizedExpression).Parameters);
                return true;
            }

            if (o is MethodExpression)
            {
                MethodExpression methodExpr = o as MethodExpression;

                if (Web.Generator.Services.Services.Types.GetMethodReference(methodExpr)?.IsAsync() == true)
                {
                    // Returning the wrapper through oOut puts it in the tree in place of the
                    // method call.
                    oOut = new AsyncExpression() { AsyncExpr = methodExpr };

                    IsAsync = true;
                    parametersToAsync(path, methodExpr.Parameters);
                    return true;
                }
            }
            else if (o is FunctionExpression)
            {
                FunctionExpression functionExpr = o as FunctionExpression;

                if (Web.Generator.Services.Services.Types.GetFunctionReference(functionExpr)?.IsAsync() == true)
                {
                    oOut = new AsyncExpression() { AsyncExpr = functionExpr };

                    IsAsync = true;
                    parametersToAsync(path, functionExpr.Parameters);
                    return true;
                }
            }
            else if (o is GxObjectCallExpression)
            {
                GxObjectCallExpression gxObjectCallExpr = o as GxObjectCallExpression;
                // Object calls are not wrapped; their return parameters alone decide the flag.
                IsAsync = gxObjectCallExpr.HasReturnParameters;
                parametersToAsync(path, gxObjectCallExpr.Parameters);
            }
           
            return false;    
        }

        /// <summary>
        /// Each argument is visited through apply, so async calls nested in arguments are found and
        /// wrapped too.
        /// </summary>
        private void parametersToAsync(string path, CallParameters parms)
        {
            if (parms != null)
            {
                foreach (CallParameter param in parms.Parameter)
                {
                    apply(param, path);
                }
            }
        }
    }
}
