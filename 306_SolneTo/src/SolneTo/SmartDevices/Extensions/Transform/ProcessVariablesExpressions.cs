/*
 * Rewrites references to business-component variables into references to their instance variables
 * and registers the BC variables with the variables manager. A variable whose parsed type starts
 * with "BC/" is renamed through ToBCInstanceVariable and retyped to the base type. As a method
 * target in a command statement it is used directly; elsewhere it is wrapped in a "data" property
 * of the BC data type. BC variable declarations are registered the same way, and the manager is
 * reinitialized whenever the root "/" is visited.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.GXApp.Common.WWSDForBC;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    /// <summary>
    /// The processVariables class process all the variables from a Panel.
    /// </summary>
    public class ProcessVariablesExpressions : MetadataVisitor
    {
        /// <summary>
        /// These select the rewrite shape in processBCExpression: METHOD_CONTEXT yields the bare
        /// instance variable, any other value the instance's data property.
        /// </summary>
        private const string UNKNOWN_CONTEXT = "unknown";
        private const string METHOD_CONTEXT = "method";

        private MetadataVariablesManager variablesManager = new MetadataVariablesManager();

        private ComponentDefinition component;

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            bool visitChildren = false;

            if (path == "/")
            {
                component = RootNode as ComponentDefinition;
                variablesManager.Initialize(component);
            }

            // The handler's visited flag becomes the return value; it is true only for variable
            // expressions.
            processAttVar(path, o, out visitChildren, out oOut);

            return visitChildren;
        }
        
        /// <summary>
        /// Attributes and variables are Unified in a single processVariables method.
        /// </summary>
        public bool processAttVar(string path, object o, out bool visited, out object oOut)
        {

            visited = false;
            oOut = o;
            if (o is CommandExpressionStatement) // Para los PatternCommands GetData y SetData
            {
                CommandExpressionStatement patCom = o as CommandExpressionStatement;
                // Only a method call whose target is a variable is changed, and the new target is
                // set on the expression itself, so oOut still returns the same statement.
                if(patCom.CommandExpression is MethodExpression)
                {
                    MethodExpression me = patCom.CommandExpression as MethodExpression;
                    if(me.Target is VariableExpression)
                    {
                        me.Target = processBCExpression(METHOD_CONTEXT, me.Target as VariableExpression);
                    }
                }
            }
            else if (o is VariableExpression) // Para cada expresion de variable
            {
                visited = true;
                VariableExpression varExpr = o as VariableExpression;
                // Variables of other types are kept as they are but still report true.
                if (new GeneratorType().Parse(varExpr.ExprDataType).Type.StartsWith("BC/"))
                {
                    oOut = processBCExpression(UNKNOWN_CONTEXT, varExpr);
                }
                return visited;
            }
            else if (o is WWvariable)
            {
                WWvariable bcVar = o as WWvariable;
                if (bcVar.Type.StartsWith("BC/"))
                {
                    string name = MetadataVariablesManager.NormalizeName(bcVar.Name);
                    GeneratorType genType = GeneratorType.FromType(bcVar.GeneratorType);
                    string innerName = MetadataVariablesManager.ToBCInstanceVariable(name);

                    GeneratorType serviceType;
                    GeneratorType dataType;
                    GeneratorType baseType;
                    // When GetBCTypes fails nothing is registered and the declaration is left as
                    // it is.
                    if (TypesHelper.GetBCTypes(genType, out serviceType, out dataType, out baseType)) // Debe ser un BC para hacer el mapeo correcto
                    {
                        variablesManager.DefineBCVariables(name, genType, serviceType, dataType, baseType);                        
                    }
                } 
            }
            
            return visited;
        }
        
        /// <summary>
        /// Both branches rename and retype bcVar in place, so every holder of that node sees the
        /// instance name and base type. Example: variable N of a BC type outside BC/COMMON/ becomes
        /// ToBCInstanceVariable(N) typed baseType in method context, and otherwise a "data"
        /// property, typed dataType, on that variable.
        /// </summary>
        private Expression processBCExpression(string memberContext, VariableExpression bcVar)
        {
            string baseName = MetadataVariablesManager.NormalizeName(bcVar.ExprValue);
            string innerName = MetadataVariablesManager.ToBCInstanceVariable(baseName);
            GeneratorType genType = GeneratorType.FromType(bcVar.ExprDataType);
            
            // Types under "BC/COMMON/" are returned untouched and are not registered here.
            if (genType.Type.StartsWith("BC/COMMON/")) return bcVar;

            Expression result = bcVar;

            GeneratorType serviceType;
            GeneratorType dataType;
            GeneratorType baseType;
            if (TypesHelper.GetBCTypes(genType, out serviceType, out dataType, out baseType)) // Debe ser un BC para hacer el mapeo correcto
            {
                // Registration happens for every reference whose type resolves, not only for
                // declarations.
                variablesManager.DefineBCVariables(baseName, genType, serviceType, dataType, baseType);

                if (memberContext == METHOD_CONTEXT)
                {
                    bcVar.ExprValue = innerName;
                    bcVar.ExprDataType = baseType.ToString();
                    result = bcVar;
                }
                else
                {
                    result = ExpressionsHelper.CreatePropertyExpression("data", dataType, bcVar);
                    bcVar.ExprValue = innerName;
                    bcVar.ExprDataType = baseType.ToString();
                }
            }

            return result;
        }
    }
}
