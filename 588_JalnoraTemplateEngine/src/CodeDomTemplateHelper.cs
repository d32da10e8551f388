namespace Jalnora.TemplateEngine
{
    using System.CodeDom;
    using System;
    using System.Collections;
    /// <summary> Parser Helper Functions/// </summary>
    public class CodeDomTemplateHelper
    {
        /// <summary>This Method adds the specified imports in the array to the NameSpace Class ///</summary>
        public static void AddImports(CodeNamespace nameSpace, params string[] importList)
        {
            // Each string becomes one import, in array order.
            foreach (string import in importList)
            {
                nameSpace.Imports.Add(new CodeNamespaceImport(import));
            }
        }

        /// <summary> This method inserts a comment on a memberMethod </summary>
        public static void InsertComment(CodeMemberMethod start, string comment)
        {
            CodeCommentStatement codeComment = new CodeCommentStatement(comment);
            start.Statements.Add(codeComment);
        }

        /// <summary> This method inserts a comment on a statementCollection </summary>
        public static void InsertComment(CodeStatementCollection statements, string comment)
        {
            CodeCommentStatement codeComment = new CodeCommentStatement(comment);
            statements.Add(codeComment);
        }

        /// <summary> This method inserts a method invoke on a memberMethod </summary>
        public static void InvokeMethod(CodeMemberMethod start, CodeExpression target, string method, params CodeExpression[] parameters)
        {
            // CodeStatementCollection.Add wraps the expression in a CodeExpressionStatement, so
            // the call is emitted as a standalone statement.
            CodeMethodInvokeExpression methodInvoke = new CodeMethodInvokeExpression(target, method, parameters);
            start.Statements.Add(methodInvoke);
        }

        /// <summary> This method inserts a method invoke on a statementCollection </summary>
        public static void InvokeMethod(CodeStatementCollection statements, CodeExpression target, string method, params CodeExpression[] parameters)
        {
            CodeMethodInvokeExpression methodInvoke = new CodeMethodInvokeExpression(target, method, parameters);
            statements.Add(methodInvoke);
        }

        /// <summary> This method inserts a assignment on a memberMethod </summary>
        public static void InsertAssign(CodeMemberMethod start, CodeExpression left, CodeExpression right)
        {
            CodeAssignStatement codeAssign = new CodeAssignStatement(left, right);
            start.Statements.Add(codeAssign);
        }

        /// <summary> This method inserts a assignment on a statementCollection </summary>
        public static void InsertAssign(CodeStatementCollection statements, CodeExpression left, CodeExpression right)
        {
            CodeAssignStatement codeAssign = new CodeAssignStatement(left, right);
            statements.Add(codeAssign);
        }

        /// <summary> This method inserts a field on a class type declaration </summary>
        public static void InsertField(CodeTypeDeclaration class1, string typeName, string name, MemberAttributes memberAttributes, CodeExpression initExpresion = null)
        {
            CodeMemberField codeField = new CodeMemberField(typeName, name);
            codeField.Attributes = memberAttributes;
            // A null init expression emits the field without an initializer.
            codeField.InitExpression = initExpresion;
            class1.Members.Add(codeField);
        }

        /// <summary> This method declares a new variable on a memberMethod </summary>
        public static void InsertVariableDeclaration(CodeMemberMethod start, string type, string name, CodeExpression init)
        {
            // A null init expression emits a bare declaration.
            CodeVariableDeclarationStatement codeVariableDeclaration = new CodeVariableDeclarationStatement(type, name, init);
            start.Statements.Add(codeVariableDeclaration);
        }

        /// <summary> This method declares a new variable on a statementCollection </summary>
        public static void InsertVariableDeclaration(CodeStatementCollection statements, string type, string name, CodeExpression init)
        {
            CodeVariableDeclarationStatement codeVariableDeclaration = new CodeVariableDeclarationStatement(type, name, init);
            statements.Add(codeVariableDeclaration);
        }

        /// <summary> This method inserts a try catch statement block on a statementCollection </summary>
        public static void InsertTryCatchExpresion(CodeStatementCollection csc, CodeStatementCollection statements, CodeStatementCollection statements2)
        {
            CodeStatement[] codeStatementsTryCatch = CodeStamentCollectionToArray(statements);
            CodeStatement[] catchStatements = CodeStamentCollectionToArray(statements2);

            // The exception type is the unqualified name "Exception", so the generated file must
            // import System for it to resolve. The empty finally array means no finally block is
            // emitted.
            CodeCatchClause catchClause = new CodeCatchClause("ex", new CodeTypeReference("Exception"), catchStatements);
            CodeTryCatchFinallyStatement tryCatchBlock = new CodeTryCatchFinallyStatement(codeStatementsTryCatch, new CodeCatchClause[] { catchClause }, new CodeStatement[0]);
            csc.Add(tryCatchBlock);
        }

        /// <summary> This method inserts a try catch statement block on a memberMethod </summary>
        public static void InsertTryCatchExpresion(CodeMemberMethod start, CodeStatementCollection statements, CodeStatementCollection statements2)
        {
            CodeStatement[] codeStatementsTryCatch = CodeStamentCollectionToArray(statements);
            CodeStatement[] catchStatements = CodeStamentCollectionToArray(statements2);

            // Same block as the overload above, appended to the method body.
            CodeCatchClause catchClause = new CodeCatchClause("ex", new CodeTypeReference("Exception"), catchStatements);
            CodeTryCatchFinallyStatement tryCatchBlock = new CodeTryCatchFinallyStatement(codeStatementsTryCatch, new CodeCatchClause[] { catchClause }, new CodeStatement[0]);

            start.Statements.Add(tryCatchBlock);
        }

        /// <summary>Converts a string array into a codeexpression array of CodeVariableReferenceExpressions ///</summary>
        public static CodeExpression[] ParametersNamesToCodeExpression(string[] parameterName)
        {
            // Each name becomes a variable reference, e.g. {"a", "b"} gives a and b. A null
            // element throws.
            CodeExpression[] parametersVariables = new CodeExpression[parameterName.Length];
            for (int j = 0; j < parameterName.Length; j++)
            {
                parametersVariables[j] = new CodeVariableReferenceExpression(parameterName[j].ToString());
            }
            return parametersVariables;
        }

        /// <summary>Converts a ArrayList into a codeexpression array of CodePrimitiveExpressions ///</summary>
        public static CodeExpression[] PrimitiveNamesToCodeExpression(ArrayList items)
        {
            // Each item becomes a literal. Values that are not primitives, strings or null fail
            // later, when the code is generated.
            CodeExpression[] parametersVariables = new CodeExpression[items.Count];
            for (int j = 0; j < items.Count; j++)
            {
                parametersVariables[j] = new CodePrimitiveExpression(items[j]);
            }
            return parametersVariables;
        }

        /// <summary>This method converts a code statement collection to an array of code statements ///</summary>
        public static CodeStatement[] CodeStamentCollectionToArray(System.CodeDom.CodeStatementCollection statements)
        {
            // The array holds the same statement objects in enumeration order, not copies.
            CodeStatement[] codeStatementArray = new CodeStatement[statements.Count];
            int i = 0;
            foreach (CodeStatement statement in statements)
            {
                codeStatementArray[i] = statement;
                i = i + 1;
            }
            return codeStatementArray;
        }

        /// <summary>
        /// Shared instances reused across many code graphs. Changing one of them changes every
        /// place that uses it.
        /// </summary>
        public static CodeThisReferenceExpression thisexp = new CodeThisReferenceExpression();
        public static CodePrimitiveExpression nullexp = new CodePrimitiveExpression(null);
        public static CodePrimitiveExpression trueexp = new CodePrimitiveExpression(true);
        public static CodePrimitiveExpression falseexp = new CodePrimitiveExpression(false);
        /// <summary>
        /// One shared empty array, whereas EmptyExpressionList returns a new array on every call.
        /// </summary>
        public static CodeExpression[] nothingexp = new CodeExpression[] { };

        /// <summary>
        /// Emits "x = x + value" rather than "x++". For example, PostIncrement("i", 1) gives i = i
        /// + 1, and a negative value counts down.
        /// </summary>
        public static CodeAssignStatement PostIncrement(string variable, int value)
        {
            return new CodeAssignStatement(
                new CodeVariableReferenceExpression(variable),
                new CodeBinaryOperatorExpression(
                new CodeVariableReferenceExpression(variable),
                CodeBinaryOperatorType.Add,
                new CodePrimitiveExpression(value)));
        }

        public static CodeExpression[] EmptyExpressionList
        {
            get { return new CodeExpression[] { }; }
        }

        /// <summary>
        /// Emits "T name = new T()", so the type must have a parameterless constructor.
        /// </summary>
        public static CodeVariableDeclarationStatement DeclareVariable(string type, string name)
        {
            return new CodeVariableDeclarationStatement(
                type,
                name,
                new CodeObjectCreateExpression(type)
            );
        }

        /// <summary>
        /// Emits "for (int index = 0; index &lt; end; index = index + 1)". End is re-evaluated on
        /// every pass, the body runs zero times when end &lt;= 0, and the caller adds the body
        /// statements.
        /// </summary>
        public static CodeIterationStatement SimpleFor(string index, CodeExpression end)
        {
            return new CodeIterationStatement()
            {
                InitStatement = new CodeVariableDeclarationStatement(typeof(int), index, new CodePrimitiveExpression(0)),
                TestExpression = new CodeBinaryOperatorExpression(
                    new CodeVariableReferenceExpression(index),
                    CodeBinaryOperatorType.LessThan,
                    end
                    ),
                IncrementStatement = CodeDomTemplateHelper.PostIncrement(index, 1)
            };
        }
    }
}
