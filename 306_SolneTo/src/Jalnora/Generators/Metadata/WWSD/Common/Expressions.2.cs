/*
 * Defines the JSON-serializable model for expression and statement trees: a family of Expression
 * subclasses, argument lists, and a Statement hierarchy covering assignment, calls, async
 * wrappers, branches, loops and method invocations. Each subclass of Expression, Statement and
 * DoCaseOption overrides its discriminator property (ExprType, StatementName or OptionType) under
 * the base's JSON key and fixes its value in the constructor. The InstanceFactoryRule attributes
 * above each of these subclasses quote that same value. Nodes nest by reference, so an IfStatement
 * holds Statement lists whose items may be loops or calls that carry Expression trees. Nested
 * Expression, Statement, CallParameters and list properties start as empty instances rather than
 * null, while string properties start null.
 */
using Jalnora.Generators.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
    #region Expression

    /// <summary>
    /// Binary arithmetic node: Operator is applied to Left and Right. The rule string quotes
    /// "arithmetic", the same literal the constructor assigns to ExprType, so a change to one has
    /// to be made in the other as well.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule("@exprType='arithmetic'")]
    public class ArithmeticExpression : Expression
    {
        [JsonProperty(PropertyName = "@exprType")]
        public override string ExprType { get; set; }

        /// <summary>
        /// Kept as raw text; nothing in this class checks it against a set of allowed operators.
        /// </summary>
        [JsonProperty(PropertyName = "@operator")]
        public virtual string Operator { get; set; }

        /// <summary>
        /// Defaults to a bare Expression rather than null, so a node built in code without operands
        /// still serializes both sides; an explicit JSON null for "left" replaces the default with
        /// null.
        /// </summary>
        [JsonProperty(PropertyName = "left")]
        public virtual Expression Left { get; set; } = new Expression();

        [JsonProperty(PropertyName = "right")]
        public virtual Expression Right { get; set; } = new Expression();

        public ArithmeticExpression()
        {
            ExprType = "arithmetic";
        }
    }


    /// <summary>
    /// Same shape as ArithmeticExpression (Operator, Left, Right). Only the discriminator differs,
    /// "logic" here, so ExprType is the only field that tells the two apart.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule("@exprType='logic'")]
    public class LogicalExpression : Expression
    {
        [JsonProperty(PropertyName = "@exprType")]
        public override string ExprType { get; set; }

        [JsonProperty(PropertyName = "@operator")]
        public virtual string Operator { get; set; }

        [JsonProperty(PropertyName = "left")]
        public virtual Expression Left { get; set; } = new Expression();

        [JsonProperty(PropertyName = "right")]
        public virtual Expression Right { get; set; } = new Expression();

        public LogicalExpression()
        {
            ExprType = "logic";
        }
    }


    /// <summary>
    /// Named function call: FuncName plus its arguments. Besides Expression it implements two
    /// interfaces from the transform namespace.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule("@exprType='function'")]
    public class FunctionExpression : Expression, SolneTo.SmartDevices.Extensions.Transform.ConvertActionsToAsyncStruc._FunctionExpression, SolneTo.SmartDevices.Extensions.Transform.ConvertActionsToAsyncStruc.IParametrizedExpression
    {
        [JsonProperty(PropertyName = "@exprType")]
        public override string ExprType { get; set; }

        [JsonProperty(PropertyName = "@funcName")]
        public virtual string FuncName { get; set; }

        /// <summary>
        /// Arguments sit inside a CallParameters wrapper, so the JSON nests them as "parameters": {
        /// "parameter": [ ... ] } rather than as a bare array.
        /// </summary>
        [JsonProperty(PropertyName = "parameters")]
        public virtual CallParameters Parameters { get; set; } = new CallParameters();

        public FunctionExpression()
        {
            ExprType = "function";
        }
    }

    /// <summary>
    /// Holds an Operator string and arguments but no operand children, unlike the arithmetic and
    /// logical nodes.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule("@exprType='constructor'")]
    public class ConstructorExpression : Expression
    {
        [JsonProperty(PropertyName = "@exprType")]
        public override string ExprType { get; set; }

        [JsonProperty(PropertyName = "@operator")]
        public virtual string Operator { get; set; }

        [JsonProperty(PropertyName = "parameters")]
        public virtual CallParameters Parameters { get; set; } = new CallParameters();

        public ConstructorExpression()
        {
            ExprType = "constructor";
        }
    }


    /// <summary>
    /// Holds a text value plus arguments. It shares ITypeExpression with GxObjectCallExpression,
    /// which adds the call-specific fields.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule("@exprType='gxobject'")]
    public class GxObjectExpression : Expression, ITypeExpression
    {
        [JsonProperty(PropertyName = "@exprType")]
        public override string ExprType { get; set; }

        [JsonProperty(PropertyName = "@exprValue")]
        public virtual string ExprValue { get; set; }

        [JsonProperty(PropertyName = "parameters")]
        public virtual CallParameters Parameters { get; set; } = new CallParameters();

        public GxObjectExpression()
        {
            ExprType = "gxobject";
        }
    }


    /// <summary>
    /// Call node with the GxObjectExpression shape plus InputParameters, OutputParameters,
    /// ConvertFromServer and return-value fields. CallStatement declares the same keys. The added
    /// keys are plain names without the @ prefix used by the fields taken from the input.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule("@exprType='gxobjectcall'")]
    public class GxObjectCallExpression : Expression, ITypeExpression, SolneTo.SmartDevices.Extensions.Transform.PanelCalls._GxObjectCallExpression, SolneTo.SmartDevices.Extensions.Transform.PanelCalls.ICallExpression
    {
        [JsonProperty(PropertyName = "@exprType")]
        public override string ExprType { get; set; }

        [JsonProperty(PropertyName = "@exprValue")]
        public virtual string ExprValue { get; set; }

        [JsonProperty(PropertyName = "parameters")]
        public virtual CallParameters Parameters { get; set; } = new CallParameters();

        /// <summary>
        /// Independent of Parameters. The three CallParameters properties are separate objects that
        /// each start empty, and nothing in this class keeps them consistent with one another.
        /// </summary>
        [JsonProperty(PropertyName = "InputParameters")]
        public virtual CallParameters InputParameters { get; set; } = new CallParameters();

        [JsonProperty(PropertyName = "OutputParameters")]
        public virtual CallParameters OutputParameters { get; set; } = new CallParameters();

        /// <summary>
        /// Starts as an empty list, so a call with no conversions serializes "ConvertFromServer":
        /// [] rather than omitting the key.
        /// </summary>
        [JsonProperty(PropertyName = "ConvertFromServer")]
        public virtual List<SolneTo.SmartDevices.Extensions.Transform.PanelCalls.ParameterTypeConversion> ConvertFromServer { get; set; } = new List<SolneTo.SmartDevices.Extensions.Transform.PanelCalls.ParameterTypeConversion>();

        /// <summary>
        /// Stored independently of ReturnParameterName; setting the flag does not fill in the name,
        /// nor the reverse.
        /// </summary>
        [JsonProperty(PropertyName = "HasReturnParameters")]
        public virtual bool HasReturnParameters { get; set; }

        [JsonProperty(PropertyName = "ReturnParameterName")]
        public virtual string ReturnParameterName { get; set; }

        public GxObjectCallExpression()
        {
            ExprType = "gxobjectcall";
        }
    }


    /// <summary>
    /// Carries only a text value, with no arguments, unlike the two other gxobject node kinds.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule("@exprType='gxobjectlink'")]
    public class GxObjectLinkExpression : Expression
    {
        [JsonProperty(PropertyName = "@exprType")]
        public override string ExprType { get; set; }

        [JsonProperty(PropertyName = "@exprValue")]
        public virtual string ExprValue { get; set; }

        public GxObjectLinkExpression()
        {
            ExprType = "gxobjectlink";
        }
    }

    [JsonObject]
    [InstanceFactoryRule("@exprType='self'")]
    public class SelfExpression : Expression
    {
        [JsonProperty(PropertyName = "@exprType")]
        public override string ExprType { get; set; }

        public SelfExpression()
        {
            ExprType = "self";
        }
    }

    /// <summary>
    /// Wraps one inner expression under AsyncExpr. AsyncStatement does the same for a whole
    /// Statement.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule("@exprType='async'")]
    public class AsyncExpression : Expression
    {
        [JsonProperty(PropertyName = "@exprType")]
        public override string ExprType { get; set; }

        [JsonProperty(PropertyName = "AsyncExpr")]
        public virtual Expression AsyncExpr { get; set; } = new Expression();

        public AsyncExpression()
        {
            ExprType = "async";
        }
    }

    [JsonObject]
    [InstanceFactoryRule("@exprType='image'")]
    public class ImageExpression : Expression
    {
        [JsonProperty(PropertyName = "@exprType")]
        public override string ExprType { get; set; }

        [JsonProperty(PropertyName = "@exprValue")]
        public virtual string ExprValue { get; set; }

        public ImageExpression()
        {
            ExprType = "image";
        }
    }

    [JsonObject]
    [InstanceFactoryRule("@exprType='styleclass'")]
    public class StyleClassExpression : Expression
    {
        [JsonProperty(PropertyName = "@exprType")]
        public override string ExprType { get; set; }

        [JsonProperty(PropertyName = "@exprValue")]
        public virtual string ExprValue { get; set; }

        public StyleClassExpression()
        {
            ExprType = "styleclass";
        }
    }

    /// <summary>
    /// Each element may be any Expression subclass. Because the list starts empty, an array with no
    /// elements serializes as "items": [] rather than null.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule("@exprType='array'")]
    public class ArrayExpression : Expression
    {
        [JsonProperty(PropertyName = "@exprType")]
        public override string ExprType { get; set; }

        [JsonProperty(PropertyName = "items")]
        public virtual List<Expression> Items { get; set; } = new List<Expression>();

        public ArrayExpression()
        {
            ExprType = "array";
        }
    }

    /// <summary>
    /// The date is kept as a string; nothing in this class parses or validates it.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule("@exprType='date'")]
    public class DateExpression : Expression
    {
        [JsonProperty(PropertyName = "@exprType")]
        public override string ExprType { get; set; }

        [JsonProperty(PropertyName = "@exprValue")]
        public virtual string ExprValue { get; set; }

        public DateExpression()
        {
            ExprType = "date";
        }
    }
    #endregion

    #region Collection

    /// <summary>
    /// Wraps one list under the singular key "parameter". A call with no arguments therefore still
    /// writes "parameter": [].
    /// </summary>
    [JsonObject]
    public class CallParameters
    {
        [JsonProperty(PropertyName = "parameter")]
        public virtual List<CallParameter> Parameter { get; set; } = new List<CallParameter>();

        public CallParameters()
        {
        }
    }

    [JsonObject]
    public class CallParameter : SolneTo.SmartDevices.Extensions.Transform.PanelCalls._CallParameter
    {
        [JsonProperty(PropertyName = "@name")]
        public virtual string Name { get; set; }

        [JsonProperty(PropertyName = "@value")]
        public virtual string Value { get; set; }

        [JsonProperty(PropertyName = "GeneratorType")]
        public virtual string GeneratorType { get; set; }

        /// <summary>
        /// Independent of ShouldUploadToSerialize; both flags default to false.
        /// </summary>
        [JsonProperty(PropertyName = "MustConvertToSerialize")]
        public virtual bool MustConvertToSerialize { get; set; }

        [JsonProperty(PropertyName = "ShouldUploadToSerialize")]
        public virtual bool ShouldUploadToSerialize { get; set; }

        /// <summary>
        /// Starts as a bare Expression, so an argument built in code without a tree still
        /// serializes an "expression" object.
        /// </summary>
        [JsonProperty(PropertyName = "expression")]
        public virtual Expression Expression { get; set; } = new Expression();

        public CallParameter()
        {
        }
    }

    #endregion

    #region Statements

    [JsonObject]
    public class Statement
    {
        [JsonProperty(PropertyName = "@statementName")]
        public virtual string StatementName { get; set; }

        public Statement()
        {
        }
    }

    [JsonObject]
    [InstanceFactoryRule("@statementName='assign'")]
    [InstanceFactoryRule("assignExpression='*'")]
    [InstanceFactoryRule("expression='*'")]
    public class AssignStatement : Statement
    {
        [JsonProperty(PropertyName = "@statementName")]
        public override string StatementName { get; set; }

        /// <summary>
        /// Both AssignExpression and Expression default to bare Expression instances, so an
        /// assignment built in code always serializes both keys.
        /// </summary>
        [JsonProperty(PropertyName = "assignExpression")]
        public virtual Expression AssignExpression { get; set; } = new Expression();

        [JsonProperty(PropertyName = "expression")]
        public virtual Expression Expression { get; set; } = new Expression();

        public AssignStatement()
        {
            StatementName = "assign";
        }
    }

    [JsonObject]
    [InstanceFactoryRule("@statementName='calloption'")]
    [InstanceFactoryRule("@optionTarget='*'")]
    public class CallOptionStatement : Statement
    {
        [JsonProperty(PropertyName = "@statementName")]
        public override string StatementName { get; set; }

        [JsonProperty(PropertyName = "@optionTarget")]
        public virtual string OptionTarget { get; set; }

        [JsonProperty(PropertyName = "@optionName")]
        public virtual string OptionName { get; set; }

        [JsonProperty(PropertyName = "@optionValue")]
        public virtual string OptionValue { get; set; }

        [JsonProperty(PropertyName = "TargetRoute")]
        public virtual string TargetRoute { get; set; }

        public CallOptionStatement()
        {
            StatementName = "calloption";
        }
    }

    [JsonObject]
    [InstanceFactoryRule("@statementName='call'")]
    [InstanceFactoryRule("@call='*'")]
    [InstanceFactoryRule("assignExpression='*'")]
    public class CallStatement : Statement, SolneTo.SmartDevices.Extensions.Transform.PanelCalls._CallStatement, SolneTo.SmartDevices.Extensions.Transform.PanelCalls.ICallStatement, SolneTo.SmartDevices.Extensions.Transform.Actions.ACallStatement
    {
        [JsonProperty(PropertyName = "@statementName")]
        public override string StatementName { get; set; }

        [JsonProperty(PropertyName = "@call")]
        public virtual string Call { get; set; }

        [JsonProperty(PropertyName = "@instanceComponent")]
        public virtual string InstanceComponent { get; set; }

        [JsonProperty(PropertyName = "@bcMode")]
        public virtual string BcMode { get; set; }

        /// <summary>
        /// SelfEdit and IsEvent serialize under @-prefixed keys, while IsSubmit and
        /// MustWaitForResult use plain keys; the key text in each attribute, not the C# type, sets
        /// the JSON name.
        /// </summary>
        [JsonProperty(PropertyName = "@selfEdit")]
        public virtual bool SelfEdit { get; set; }

        [JsonProperty(PropertyName = "@bcVariable")]
        public virtual string BcVariable { get; set; }

        [JsonProperty(PropertyName = "@exoMethod")]
        public virtual string ExoMethod { get; set; }

        [JsonProperty(PropertyName = "@isEvent")]
        public virtual bool IsEvent { get; set; }

        [JsonProperty(PropertyName = "@command")]
        public virtual string Command { get; set; }

        [JsonProperty(PropertyName = "IsSubmit")]
        public virtual bool IsSubmit { get; set; }

        [JsonProperty(PropertyName = "CallType")]
        public virtual string CallType { get; set; }

        [JsonProperty(PropertyName = "CallMode")]
        public virtual string CallMode { get; set; }

        [JsonProperty(PropertyName = "TargetName")]
        public virtual string TargetName { get; set; }

        [JsonProperty(PropertyName = "TargetRoute")]
        public virtual string TargetRoute { get; set; }

        [JsonProperty(PropertyName = "TargetObject")]
        public virtual string TargetObject { get; set; }

        [JsonProperty(PropertyName = "parameters")]
        public virtual CallParameters Parameters { get; set; } = new CallParameters();

        /// <summary>
        /// Defaults to a bare Expression even for a call with no result to store.
        /// </summary>
        [JsonProperty(PropertyName = "assignExpression")]
        public virtual Expression AssignExpression { get; set; } = new Expression();

        [JsonProperty(PropertyName = "InputParameters")]
        public virtual CallParameters InputParameters { get; set; } = new CallParameters();

        [JsonProperty(PropertyName = "OutputParameters")]
        public virtual CallParameters OutputParameters { get; set; } = new CallParameters();

        [JsonProperty(PropertyName = "ConvertFromServer")]
        public virtual List<SolneTo.SmartDevices.Extensions.Transform.PanelCalls.ParameterTypeConversion> ConvertFromServer{ get; set; } = new List<SolneTo.SmartDevices.Extensions.Transform.PanelCalls.ParameterTypeConversion>();

        [JsonProperty(PropertyName = "MustWaitForResult")]
        public virtual bool MustWaitForResult { get; set; }

        /// <summary>
        /// Unlike TargetName, TargetRoute and TargetObject, which hold single strings, this is a
        /// list; an empty list serializes as [].
        /// </summary>
        [JsonProperty(PropertyName = "TargetModule")]
        public virtual List<string> TargetModule { get; set; } = new List<string>();

        public CallStatement()
        {
            StatementName = "call";
        }
    }

    /// <summary>
    /// Wraps a single Statement together with output parameters, an output expression and a refresh
    /// flag. The wrapped Statement starts as a base instance whose StatementName is null until
    /// replaced.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule("@statementName='async'")]
    public class AsyncStatement : Statement, SolneTo.SmartDevices.Extensions.Transform.Actions._AsyncStatement, SolneTo.SmartDevices.Extensions.Transform.Actions.IAsyncStatement
    {
        [JsonProperty(PropertyName = "@statementName")]
        public override string StatementName { get; set; }

        [JsonProperty(PropertyName = "Statement")]
        public virtual Statement Statement { get; set; } = new Statement();

        [JsonProperty(PropertyName = "OutputParameters")]
        public virtual CallParameters OutputParameters { get; set; } = new CallParameters();

        [JsonProperty(PropertyName = "OutputExpression")]
        public virtual Expression OutputExpression { get; set; } = new Expression();

        /// <summary>
        /// Defaults to false.
        /// </summary>
        [JsonProperty(PropertyName = "MustRefreshOnReturn")]
        public virtual bool MustRefreshOnReturn { get; set; }

        public AsyncStatement()
        {
            StatementName = "async";
        }
    }

    /// <summary>
    /// Groups an ordered list of statements with one expression under IsCompositeExpression. List
    /// order is preserved through serialization.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule("@statementName='compositebehavior'")]
    public class CompositeBehaviorStatement : Statement
    {
        [JsonProperty(PropertyName = "@statementName")]
        public override string StatementName { get; set; }

        [JsonProperty(PropertyName = "Statements")]
        public virtual List<Statement> Statements { get; set; } = new List<Statement>();

        [JsonProperty(PropertyName = "IsCompositeExpression")]
        public virtual Expression IsCompositeExpression { get; set; } = new Expression();

        public CompositeBehaviorStatement()
        {
            StatementName = "compositebehavior";
        }
    }


    /// <summary>
    /// Condition plus two statement lists. Both lists start empty, so an if without an else still
    /// writes "IfFalseStatementBlock": [].
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule("@statementName='if'")]
    public class IfStatement : Statement
    {
        [JsonProperty(PropertyName = "@statementName")]
        public override string StatementName { get; set; }

        [JsonProperty(PropertyName = "IfCondition")]
        public virtual Expression IfCondition { get; set; } = new Expression();

        [JsonProperty(PropertyName = "IfTrueStatementBlock")]
        public virtual List<Statement> IfTrueStatementBlock { get; set; } = new List<Statement>();

        [JsonProperty(PropertyName = "IfFalseStatementBlock")]
        public virtual List<Statement> IfFalseStatementBlock { get; set; } = new List<Statement>();

        public IfStatement()
        {
            StatementName = "if";
        }
    }

    /// <summary>
    /// Holds a list of DoCaseOption items, which may be DoCaseCondition or DoCaseDefault. Nothing
    /// in this class limits how many defaults appear or where they sit in the list.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule("@statementName='docase'")]
    public class DoCaseStatement : Statement
    {
        [JsonProperty(PropertyName = "@statementName")]
        public override string StatementName { get; set; }

        [JsonProperty(PropertyName = "DoCaseOptions")]
        public virtual List<DoCaseOption> DoCaseOptions { get; set; } = new List<DoCaseOption>();

        public DoCaseStatement()
        {
            StatementName = "docase";
        }
    }

    /// <summary>
    /// Base option. OptionType has no default here and is null unless a subclass constructor or the
    /// input sets it.
    /// </summary>
    [JsonObject]
    public class DoCaseOption
    {
        [JsonProperty(PropertyName = "OptionType")]
        public virtual string OptionType { get; set; }

        /// <summary>
        /// A stored flag that is serialized as given; nothing in this class computes it from the
        /// option's position in the list.
        /// </summary>
        [JsonProperty(PropertyName = "IsFirst")]
        public virtual bool IsFirst { get; set; }

        public DoCaseOption()
        {
        }
    }

    /// <summary>
    /// A case branch: a condition plus its statements. The rules quote "case" and put '*' against
    /// CaseStatementBlock.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule("OptionType='case'")]
    [InstanceFactoryRule("CaseStatementBlock='*'")]
    public class DoCaseCondition : DoCaseOption
    {
        [JsonProperty(PropertyName = "OptionType")]
        public override string OptionType { get; set; }

        [JsonProperty(PropertyName = "CaseCondition")]
        public virtual Expression CaseCondition { get; set; } = new Expression();

        [JsonProperty(PropertyName = "CaseStatementBlock")]
        public virtual List<Statement> CaseStatementBlock { get; set; } = new List<Statement>();

        public DoCaseCondition()
        {
            OptionType = "case";
        }
    }

    /// <summary>
    /// The fallback branch, which has statements but no condition. The rules quote "otherwise" and
    /// put '*' against DefaultStatementBlock.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule("OptionType='otherwise'")]
    [InstanceFactoryRule("DefaultStatementBlock='*'")]
    public class DoCaseDefault : DoCaseOption
    {
        [JsonProperty(PropertyName = "OptionType")]
        public override string OptionType { get; set; }

        [JsonProperty(PropertyName = "DefaultStatementBlock")]
        public virtual List<Statement> DefaultStatementBlock { get; set; } = new List<Statement>();

        public DoCaseDefault()
        {
            OptionType = "otherwise";
        }
    }

    /// <summary>
    /// Loop node with one condition and one statement list, both starting empty.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule("@statementName='dowhile'")]
    public class DoWhileStatement : Statement
    {
        [JsonProperty(PropertyName = "@statementName")]
        public override string StatementName { get; set; }

        [JsonProperty(PropertyName = "DoWhileCondition")]
        public virtual Expression DoWhileCondition { get; set; } = new Expression();

        [JsonProperty(PropertyName = "DoWhileStatementBlock")]
        public virtual List<Statement> DoWhileStatementBlock { get; set; } = new List<Statement>();

        public DoWhileStatement()
        {
            StatementName = "dowhile";
        }
    }

    [JsonObject]
    [InstanceFactoryRule("@statementName='forin'")]
    public class ForInCollectionStatement : Statement
    {
        [JsonProperty(PropertyName = "@statementName")]
        public override string StatementName { get; set; }

        /// <summary>
        /// This key is capitalized, unlike the other @-prefixed keys, so input must match that
        /// exact spelling.
        /// </summary>
        [JsonProperty(PropertyName = "@ForInVariable")]
        public virtual string ForInVariable { get; set; }

        [JsonProperty(PropertyName = "ForInVariableExpression")]
        public virtual Expression ForInVariableExpression { get; set; } = new Expression();

        [JsonProperty(PropertyName = "ForInCollectionExpression")]
        public virtual Expression ForInCollectionExpression { get; set; } = new Expression();

        [JsonProperty(PropertyName = "ForInStatementBlock")]
        public virtual List<Statement> ForInStatementBlock { get; set; } = new List<Statement>();

        public ForInCollectionStatement()
        {
            StatementName = "forin";
        }
    }

    /// <summary>
    /// Grid-line loop: a type and grid name as @-prefixed text, an iterator name, the body, and
    /// three expressions for the current item, the indexed item and the collection. It also
    /// implements an interface from the ProcFEL transform namespace.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule("@statementName='foreachline'")]
    public class ForEachLineStatement : Statement, SolneTo.SmartDevices.Extensions.Transform.ProcFEL._ForEachLineStatement
    {
        [JsonProperty(PropertyName = "@statementName")]
        public override string StatementName { get; set; }

        [JsonProperty(PropertyName = "@ForEachLineType")]
        public virtual string ForEachLineType { get; set; }

        [JsonProperty(PropertyName = "@ForEachLineGrid")]
        public virtual string ForEachLineGrid { get; set; }

        /// <summary>
        /// Held as a string name, not a number.
        /// </summary>
        [JsonProperty(PropertyName = "GridIteratorIx")]
        public virtual string GridIteratorIx { get; set; }

        [JsonProperty(PropertyName = "ForEachLineStatementBlock")]
        public virtual List<Statement> ForEachLineStatementBlock { get; set; } = new List<Statement>();

        [JsonProperty(PropertyName = "GridUIEntityCurrentExpression")]
        public virtual Expression GridUIEntityCurrentExpression { get; set; } = new Expression();

        [JsonProperty(PropertyName = "GridUIEntityIndexedExpression")]
        public virtual Expression GridUIEntityIndexedExpression { get; set; } = new Expression();

        [JsonProperty(PropertyName = "GridEntityCollectionExpression")]
        public virtual Expression GridEntityCollectionExpression { get; set; } = new Expression();

        public ForEachLineStatement()
        {
            StatementName = "foreachline";
        }
    }

    [JsonObject]
    [InstanceFactoryRule("@statementName='method'")]
    [InstanceFactoryRule("@method='*'")]
    public class MethodStatement : Statement
    {
        [JsonProperty(PropertyName = "@statementName")]
        public override string StatementName { get; set; }

        [JsonProperty(PropertyName = "@method")]
        public virtual string Method { get; set; }

        [JsonProperty(PropertyName = "IsEvent")]
        public virtual bool IsEvent { get; set; }

        [JsonProperty(PropertyName = "targetExpression")]
        public virtual Expression TargetExpression { get; set; } = new Expression();

        [JsonProperty(PropertyName = "parameters")]
        public virtual CallParameters Parameters { get; set; } = new CallParameters();

        public MethodStatement()
        {
            StatementName = "method";
        }
    }

    [JsonObject]
    [InstanceFactoryRule("@statementName='execute_control'")]
    [InstanceFactoryRule("@executeControl='*'")]
    [InstanceFactoryRule("@executeMethod='*'")]
    public class ExecuteControlStatement : Statement
    {
        [JsonProperty(PropertyName = "@statementName")]
        public override string StatementName { get; set; }

        [JsonProperty(PropertyName = "@executeControl")]
        public virtual string ExecuteControl { get; set; }

        [JsonProperty(PropertyName = "@executeMethod")]
        public virtual string ExecuteMethod { get; set; }

        /// <summary>
        /// Defaults to a bare Expression when no value is supplied.
        /// </summary>
        [JsonProperty(PropertyName = "expression")]
        public virtual Expression Expression { get; set; } = new Expression();

        public ExecuteControlStatement()
        {
            StatementName = "execute_control";
        }
    }

    /// <summary>
    /// Holds a single expression under commandExpression. Its second rule puts '*' against that
    /// key.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule("@statementName='command_expression'")]
    [InstanceFactoryRule("commandExpression='*'")]
    public class CommandExpressionStatement : Statement
    {
        [JsonProperty(PropertyName = "@statementName")]
        public override string StatementName { get; set; }

        [JsonProperty(PropertyName = "commandExpression")]
        public virtual Expression CommandExpression { get; set; } = new Expression();

        public CommandExpressionStatement()
        {
            StatementName = "command_expression";
        }
    }
    #endregion
}
