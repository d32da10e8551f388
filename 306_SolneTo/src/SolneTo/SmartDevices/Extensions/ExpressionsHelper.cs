/*
 * Builds and edits the in-memory tree of statements, expressions and call parameters that the
 * generators work on, and supplies the string and type helpers that go with it. The string
 * constants name the values matched against a statement's StatementName, an expression's ExprType
 * and a call's CallType. The factory methods each return a new node whose GeneratorType arguments
 * are stored in string form. ProcessContent lets a caller rewrite the nested blocks of compound
 * statements through a delegate. The remaining helpers reduce action and layout names to safe
 * identifiers, strip GUID prefixes, pick a result type for arithmetic and quote or escape text.
 * Every member is static, so there is no shared state and no required call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SolneTo.SmartDevices.Extensions.Types;
using Jalnora.Generators;
using Jalnora.Generators.Metadata;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions
{
	/// <summary>
	/// Has no instance fields; callers use its constants and static methods directly.
	/// </summary>
	public class ExpressionsHelper
	{
		public const string LogicalEquality = "=";
		public const string LogicalInequality = "!=";

		public const string Or = "or";
		public const string And = "and";
		public const string Not = "not";

		/// <summary>
		/// Gets one nested statement block plus the parameters given to ProcessContent, and returns
		/// the block to store back in its place, so it may return the same list edited in place or
		/// a new list.
		/// </summary>
		public delegate List<Statement> STMT_PROCESS(List<Statement> statements, object[] parameters);

		/// <summary>
		/// Matched against Statement.StatementName in ProcessContent, which walks nested blocks
		/// only for if, docase, dowhile, foreachline, forin and compositebehavior.
		/// </summary>
		public const string STMT_IF = "if";
		public const string STMT_DOCASE = "docase";
		public const string STMT_DOWHILE = "dowhile";
		public const string STMT_FOREACHLINE = "foreachline";
		public const string STMT_FORIN = "forin";
		public const string STMT_ASSIGN = "assign";
		public const string STMT_CALL = "call";
		public const string STMT_COMPOSITEBEHAVIOR = "compositebehavior";
		public const string STMT_EXECUTECONTROL = "execute_control";

		/// <summary>
		/// Values for CallStatement.CallType; in this class only self, sd and bc are set, by the
		/// call factories.
		/// </summary>
		public const string CALL_SERVER = "server";
		public const string CALL_NAVIGATE = "navigate";
		public const string CALL_NAVIGATE_BC = "navigate_bc";
		public const string CALL_BC = "bc";
		public const string CALL_ASYNC = "async";
		public const string CALL_SD = "sd";
		public const string CALL_SELF = "self";
		public const string CALL_INTEROP = "interop";
		public const string CALL_DYNAMIC = "dynamic";
		public const string CALL_REDIRECT = "redirect";

		/// <summary>
		/// Values for Expression.ExprType; SolveArithmeticExpressionType uses the arithmetic one to
		/// decide whether to recurse.
		/// </summary>
		public const string EXPR_TYPE = "type";
		public const string EXPR_PROPERTY = "property";
		public const string EXPR_METHOD = "method";
		public const string EXPR_VARIABLE = "variable";
		public const string EXPR_ATTRIBUTE = "attribute";
		public const string EXPR_STRING = "string";
		public const string EXPR_COSTANT = "constant";
		public const string EXPR_COMMENT = "comment";
		public const string EXPR_KEYWORD = "keyword";
		public const string EXPR_NUMBER = "number";
		public const string EXPR_BOOLEAN = "boolean";
		public const string EXPR_CONTROL = "control";
		public const string EXPR_ARITHMETIC = "arithmetic";
		public const string EXPR_LOGIC = "logic";
		public const string EXPR_FUNCTION = "function";
		public const string EXPR_NEW = "new";

		public const string COLLECTION_TYPE_PREFIX = "Collection/";

		#region Metadata Generation Helpers

		public static AssignStatement CreateAssignStatement(Expression assigneExpression, Expression expression)
		{
			AssignStatement newAssignStatement = new AssignStatement();
			newAssignStatement.AssignExpression = assigneExpression;
			newAssignStatement.Expression = expression;
			return newAssignStatement;
		}

		/// <summary>
		/// This factory and the others that take a GeneratorType store it through ToString; a null
		/// type gives a null ExprDataType rather than an exception.
		/// </summary>
		public static PropertyExpression CreatePropertyExpression(string name, GeneratorType generatorType, Expression target)
		{
			PropertyExpression pExp = new PropertyExpression();
			pExp.PropName = name;
			pExp.ExprDataType = (generatorType == null ? null : generatorType.ToString());
			pExp.Target = target;

			return pExp;
		}

		// Written from its callers (NormalizeSDTPropertiesExpressions, NormalizeDPPropertiesExpressions):
		// the property read through the name the SDT declares for the element.
		public static PropertyExpression CreatePropertyExpression_SDT(Jalnora.Generators.Metadata.GXApp.Common.SDTElement element, string exprDataType, Expression target)
		{
			PropertyExpression pExp = new PropertyExpression();
			pExp.PropName = element.Name;
			pExp.ExprDataType = exprDataType;
			pExp.Target = target;

			return pExp;
		}

		// Written from its callers (NormalizeDPPropertiesExpressions): a data provider's or a business
		// component's data property, read by its own name with the type the expression already had.
		public static PropertyExpression CreatePropertyExpression_DP(string name, GeneratorType generatorType, Expression target)
		{
			return CreatePropertyExpression(name, generatorType, target);
		}

		public static MemberIndexExpression CreateMemberIndexExpression(Expression member, List<Expression> index, GeneratorType generatorType)
		{
			MemberIndexExpression newExp = new MemberIndexExpression();
			newExp.Member = member;
			newExp.Index = index;
			newExp.ExprDataType = (generatorType == null ? null : generatorType.ToString());
			return newExp;
		}

		public static VariableExpression CreateVariableExpression(string name, GeneratorType generatorType)
		{
			VariableExpression vExp = new VariableExpression();
			vExp.ExprValue = name;
			vExp.ExprDataType = (generatorType == null ? null : generatorType.ToString());

			return vExp;
		}

		public static AttributeExpression CreateAttributeExpression(string name, GeneratorType generatorType)
		{
			AttributeExpression attributeExpression = new AttributeExpression();
			attributeExpression.ExprValue = name;
			attributeExpression.ExprDataType = (generatorType == null ? null : generatorType.ToString());
			return attributeExpression;
		}

		public static ConstantExpression CreateConstantExpression(string value)
		{
			return CreateConstantExpression(value, null);
		}

		public static ConstantExpression CreateConstantExpression(string value, GeneratorType generatorType)
		{
			ConstantExpression cExp = new ConstantExpression();
			cExp.ExprValue = value;
			cExp.ExprDataType = (generatorType == null ? null : generatorType.ToString());

			return cExp;
		}

		// Written from its callers (270's BignumberFunctionsConversions, 306's ProcessDateOperations and
		// GridControllerHelper pass a number's digits, e.g. "86400" or a length): a number literal typed
		// as a Numeric of the literal's own digits, as OperationsToBigNumber types its "0" (Numeric 1,0).
		public static NumberExpression CreateNumberExpression(string value)
		{
			// The sign is stripped first so it counts toward neither length nor decimals: "-12.50"
			// leaves "12.50", point 2, decimals 5-2-1 = 2, length 5-1 = 4, giving Numeric(4,2);
			// "86400" gives Numeric(5,0).
			string digits = value.TrimStart('-');
			int point = digits.IndexOf('.');
			int decimals = (point < 0 ? 0 : digits.Length - point - 1);
			int length = (point < 0 ? digits.Length : digits.Length - 1);
			return new NumberExpression()
			{
				ExprValue = value,
				ExprDataType = GeneratorType.FromType("Numeric", length, decimals).ToString()
			};
		}

		public static CommentExpression CreateCommentExpression(string value)
		{
			return new CommentExpression()
			{
				ExprValue = value	
			};
		}

		/// <summary>
		/// The type name itself becomes ExprValue and its full string form the data type; a null
		/// type throws NullReferenceException on the first member access.
		/// </summary>
		public static DatatypeExpression CreateTypeExpression(GeneratorType type)
		{
			return new DatatypeExpression()
			{
				ExprDataType = type.ToString(),
				ExprValue = type.Type
			};
		}

		/// <summary>
		/// Wraps a translatable literal, with no "!" prefix, in a call to translate on the
		/// AppService type, typed as the literal's own varchar(40,0).
		/// </summary>
		public static MethodExpression CreateTranslatedStringExpression(string value)
		{
			StringExpression resource = CreateStringExpression(value);
			return CreateMethodExpression(CreateTypeExpression(GeneratorType.FromType("AppService")), "translate", GeneratorType.FromType(resource.ExprDataType), CreateCallParameters(resource));
		}

		public static StringExpression CreateStringExpression(string value, bool translate)
		{
			StringExpression sExp = new StringExpression();
			// The value is wrapped in single quotes as given, and the type is varchar(40,0)
			// whatever the text's length.
			sExp.ExprValue = "'" + value + "'";
			sExp.ExprDataType = GeneratorType.FromType("varchar", 40, 0).ToString();
			// With translate false a leading "!" is added outside the quotes, so "Hi" becomes
			// "!'Hi'"; code that reads ExprValue must allow for that prefix.
			if (!translate)
				sExp.ExprValue = "!" + sExp.ExprValue;

			return sExp;
		}

		public static StringExpression CreateStringExpression(string value)
		{
			return CreateStringExpression(value, true);
		}

		public static Expression CreateSelfExpression()
		{
			return new SelfExpression();
		}

		/// <summary>
		/// Each expression becomes an unnamed parameter with no Value, in argument order; no
		/// arguments give an empty parameter list.
		/// </summary>
		public static CallParameters CreateCallParameters(params Expression[] exps)
		{
			CallParameters callParms = new CallParameters();
			foreach (Expression exp in exps)
			{
				CallParameter cp = new CallParameter();
				cp.Expression = exp;
				callParms.Parameter.Add(cp);
			}

			return callParms;
		}

		/// <summary>
		/// Adds the given parameter objects themselves, in order, rather than copies.
		/// </summary>
		public static CallParameters CreateCallParameters(params CallParameter[] ps)
		{
			CallParameters callParms = new CallParameters();
			foreach (CallParameter p in ps)
			{
				callParms.Parameter.Add(p);
			}
			return callParms;
		}

		/// <summary>
		/// The constructed type is recorded only in ExprDataType, so generatorType must not be
		/// null.
		/// </summary>
		public static ConstructorExpression CreateNewExpression(GeneratorType generatorType, CallParameters callPars)
		{
			ConstructorExpression newExpression = new ConstructorExpression();
			newExpression.Parameters = callPars;	
			newExpression.ExprDataType = generatorType.ToString();
			return newExpression;
		}

		/// <summary>
		/// All four target fields are derived from objName by TypesManager; unlike the params
		/// overload below, CallType is left unset here.
		/// </summary>
		public static CallStatement CreateCallStatement(string objName, string instanceComponent, string bcMode, CallParameters parms)
		{
			return new CallStatement()
			{
				Call = objName,
				TargetName = TypesManager.TypeToObjectName(objName),
				TargetRoute = TypesManager.TypeToRoute(objName),
				TargetObject = TypesManager.ObjectName(objName),
				TargetModule = TypesManager.ModuleList(objName),
				BcMode = bcMode,
				InstanceComponent = instanceComponent,
				Parameters = parms
			};
		}

		public static CallStatement CreateCallStatement(string objName, params Expression[] parameterExpression)
		{
			return new CallStatement()
			{
				CallType = CALL_SELF,
				Call = objName,
				TargetName = TypesManager.TypeToObjectName(objName),
				TargetRoute = TypesManager.TypeToRoute(objName),
				TargetObject = TypesManager.ObjectName(objName),
				TargetModule = TypesManager.ModuleList(objName),
				InstanceComponent = null,
				Parameters = CreateCallParameters(parameterExpression)
			};
		}

		// Written from its callers (SDActionsToCallSD): a call of a device action, the kind
		// ProcessCallStatements marks CALL_SD, with the action's name as its method.
		public static CallStatement CreateSDActionCallStatement(string actionName, CallParameters parms)
		{
			return new CallStatement()
			{
				CallType = CALL_SD,
				ExoMethod = actionName,
				Parameters = parms
			};
		}

		public static CompositeBehaviorStatement CreateCompositeBehaviorStatement(List<Statement> stmts, Expression isCompositeExpression)
		{
			return new CompositeBehaviorStatement()
			{
				Statements = stmts,
				IsCompositeExpression = isCompositeExpression
			};
		}

		public static AsyncStatement CreateAsyncStatement(Statement stmt)
		{
			return new AsyncStatement()
			{
				Statement = stmt
			};
		}

		/// <summary>
		/// Each dictionary entry becomes a named parameter carrying a string Value and no
		/// Expression, in the dictionary's enumeration order.
		/// </summary>
		public static CallParameters CreateCallParameters(Dictionary<string, string> inParms)
		{
			CallParameters cParms = new CallParameters();
			foreach (string k in inParms.Keys)
			{
				CallParameter cp = new CallParameter() { Name = k, Value = inParms[k] };
				cParms.Parameter.Add(cp);
			}
			return cParms;
		}

		/// <summary>
		/// The generic call is built with the literal "call" as its name, so its target fields come
		/// from TypesManager on that word; BcMode then holds the method, BcVariable the instance
		/// and CallType is set to bc.
		/// </summary>
		public static CallStatement CreateBCCallStatement(string bcInstance, string method, Expression[] parameterExpression)
		{
			CallParameters cParms = CreateCallParameters(parameterExpression);
			CallStatement cSt = CreateCallStatement(STMT_CALL, null, null, cParms);
			cSt.BcMode = method;
			cSt.BcVariable = bcInstance;
			cSt.CallType = CALL_BC;
			return cSt;
		}

		public static MethodExpression CreateMethodExpression(Expression target, string method, GeneratorType methodType, CallParameters parms)
		{
			return new MethodExpression()
			{
				MethName = method,
				Target = target,
				ExprDataType = methodType != null ? methodType.ToString() : null,
				Parameters = parms
			};
		}

		public static MethodStatement CreateMethodStatement(Expression target, string method, CallParameters parms)
		{
			return CreateMethodStatement(target, method, parms, false);
		}

		public static ArrayExpression CreateArrayExpression(params Expression[] items)
		{
			ArrayExpression array = new ArrayExpression();
			foreach (Expression exp in items)
			{
				array.Items.Add(exp);
			}
			return array;
		}

		/// <summary>
		/// The three-argument overload passes false for isEvent.
		/// </summary>
		public static MethodStatement CreateMethodStatement(Expression target, string method, CallParameters parms, bool isEvent)
		{
			return new MethodStatement()
			{
				Method = method,
				TargetExpression = target,
				IsEvent = isEvent,
				Parameters = parms
			};
		}

		public static CallParameter CreateCallParameter(string name, string value, Expression exp)
		{
			return CreateCallParameter(name, value, exp, null);
		}

		public static CallParameter CreateCallParameter(string name, string value, Expression exp, GeneratorType parmType)
		{
			return new CallParameter
			{
				Name = name,
				Value = value,
				Expression = exp,
				GeneratorType = parmType != null ? parmType.ToString() : null
			};
		}

		public static FunctionExpression CreateFunctionExpression(string name, GeneratorType retType, params Expression[] parameterExpression)
		{
			return CreateFunctionExpression(name, retType, CreateCallParameters(parameterExpression));
		}

		public static FunctionExpression CreateFunctionExpression(string name, GeneratorType retType, CallParameters callParameters)
		{
			return new FunctionExpression()
			{
				FuncName = name,
				ExprDataType = retType != null ? retType.ToString() : null,
				Parameters = callParameters
			};
		}

		public static LogicalExpression CreateLogicalExpression(Expression left, string op, Expression right)
		{
			return new LogicalExpression()
			{
				Left = left,
				Operator = op,
				Right = right
			};
		}

		/// <summary>
		/// Keeps a single call_service entry per called name in the list. The first call for a name
		/// is stored as the copy returned by UIMetadataHelper.DeepCopy, not as callSt itself. For a
		/// later call with the same name, the stored parameter, input and output lists are replaced
		/// only if the new call has more parameters: stored 2 and new 3 replaces them, stored 3 and
		/// new 3 keeps the old ones.
		/// </summary>
		public static void AddCallStatement(List<EndpointServiceDefinition> list, CallStatement callSt)
		{
			CallService itemCall = list.Find(a => a.ServiceType == "call_service" && (a as CallService).Call.Call == callSt.Call) as CallService;
			if (itemCall == null)
			{
				itemCall = new CallService() { Call = UIMetadataHelper.DeepCopy<CallStatement>(callSt) };
				list.Add(itemCall);
			}
			else
			{
				CallStatement cSt = itemCall.Call;
				if (cSt.Parameters.Parameter.Count < callSt.Parameters.Parameter.Count)
				{
					// Select(...).ToList() builds new lists, but their CallParameter objects are
					// the same ones callSt holds.
					cSt.Parameters.Parameter = callSt.Parameters.Parameter.Select(item => item).ToList();
					cSt.InputParameters.Parameter = callSt.InputParameters.Parameter.Select(item => item).ToList();
					cSt.OutputParameters.Parameter = callSt.OutputParameters.Parameter.Select(item => item).ToList();
				}
			}
		}

		public static CommentStatement CreateCommentStatement(string value)
		{
			return new CommentStatement()
			{
				CommentText = value
			};
		}

		/// <summary>
		/// Chooses the branch by StatementName, not by runtime type, and casts accordingly. It does
		/// not recurse itself: the delegate must call back here to reach blocks nested more deeply.
		/// Statements with any other name are left untouched.
		/// </summary>
		public static void ProcessContent(Statement astmt, STMT_PROCESS processStatements, params object[] parameters)
		{
			if (astmt.StatementName == STMT_IF)
			{
				IfStatement ifStatement = astmt as IfStatement;
				// The true block is processed before the false block, each with the same
				// parameters.
				ifStatement.IfTrueStatementBlock = processStatements(ifStatement.IfTrueStatementBlock, parameters);
				ifStatement.IfFalseStatementBlock = processStatements(ifStatement.IfFalseStatementBlock, parameters);
			}

			if (astmt.StatementName == STMT_DOCASE)
			{
				DoCaseStatement doCaseSt = astmt as DoCaseStatement;
				foreach (DoCaseOption option in doCaseSt.DoCaseOptions)
				{
					// Options that are neither a condition nor a default are skipped.
					if (option is DoCaseCondition)
					{
						(option as DoCaseCondition).CaseStatementBlock = processStatements((option as DoCaseCondition).CaseStatementBlock, parameters);
					}
					else if (option is DoCaseDefault)
					{
						(option as DoCaseDefault).DefaultStatementBlock = processStatements((option as DoCaseDefault).DefaultStatementBlock, parameters);
					}
				}
			}

			if (astmt.StatementName == STMT_DOWHILE)
			{
				DoWhileStatement doWhileStatement = astmt as DoWhileStatement;
				doWhileStatement.DoWhileStatementBlock = processStatements(doWhileStatement.DoWhileStatementBlock, parameters);
			}

			if (astmt.StatementName == STMT_FOREACHLINE)
			{
				ForEachLineStatement foreachLineStatement = astmt as ForEachLineStatement;
				foreachLineStatement.ForEachLineStatementBlock = processStatements(foreachLineStatement.ForEachLineStatementBlock, parameters);
			}

			if (astmt.StatementName == STMT_FORIN)
			{
				ForInCollectionStatement forInStatement = astmt as ForInCollectionStatement;
				forInStatement.ForInStatementBlock = processStatements(forInStatement.ForInStatementBlock, parameters);
			}

			if (astmt.StatementName == STMT_COMPOSITEBEHAVIOR)
			{
				CompositeBehaviorStatement compositeBehaviorSt = astmt as CompositeBehaviorStatement;
				compositeBehaviorSt.Statements = processStatements(compositeBehaviorSt.Statements, parameters);
			}
		}
		#endregion

		#region Actions, Resource and Layouts Name normalization methods
		/// <summary>
		/// Normalizes the name of the action 
		/// </summary>
		public static string NormalizeActionName(string actionName)
		{
			// Names that start with an underscore are returned as they are, bypassing both the
			// local normalization and the library call.
			if (actionName.StartsWith("_"))
				return actionName;
			else
				return Jalnora.Generators.ExtensionHelper.NormalizeActionName(normalizeStringName(actionName));
		}

		/// <summary>
		/// Normalizes the name of the layout
		/// </summary>
		public static string NormalizeLayoutName(string layoutName)
		{
			return normalizeStringName(layoutName);
		}

		/// <summary>
		/// Keeps ASCII letters and digits, drops single quotes, double quotes and "!", turns a
		/// space into "_" and any other character into its decimal UTF-16 code between underscores.
		/// For example "Día 1!" becomes "D_237_a_1".
		/// </summary>
		private static string normalizeStringName(string name)
		{
			StringBuilder sb = new StringBuilder();
			char c;
			for (int i = 0; i < name.Length; i++)
			{
				if (isValidChar(name[i]))
					sb.Append(name[i]);
				else if (name[i] != '\'' && name[i] != '"' && name[i] != '!')
				{
					// convertChar returns 0 when it has no mapping, which sends the character to
					// the numeric-code form.
					if ((c = convertChar(name[i])) != 0)
						sb.Append(c);
					else
						sb.Append(string.Format("_{0}_", (Convert.ToInt64(name[i]).ToString()).Replace("-", "_")));
				}
			}
			return sb.ToString();
		}

		private static char convertChar(char c)
		{
			// Only a space has a replacement; every other character yields 0.
			char val = (char) 0;
			switch (c)
			{
				case ' ':
					val = '_';
					break;

				default:
					break;
			}
			return val;
		}

		private static bool isValidChar(char c)
		{
			string mustBeAllowed = "abcdefghijklmnopqrstuvwxyz0123456789";
			// The lookup ignores case under the current culture, so upper-case ASCII letters are
			// kept as well as lower-case ones.
			bool allowed = mustBeAllowed.IndexOf(c.ToString(), StringComparison.CurrentCultureIgnoreCase) != -1;
			return allowed;
		}

		#endregion

		/// <summary>
		/// Maps a call definition to a object name.
		/// </summary>
		public static string CallToObjectName(string name)
		{
			// A prefix is stripped only when the name is longer than 37 characters and its first
			// 36 parse as a hyphenated GUID; the 37th character, the separator, is dropped too, so
			// "<guid>-Name" gives "Name". A name of exactly 37 characters is returned unchanged.
			if (name.Length > 37) //there may be guids
			{
				bool isGuid = Guid.TryParse(name.Substring(0, 36), out Guid guid);
				if (isGuid)
					return name.Substring(37);
			}
			return name;
		}

		/// <summary>
		/// Convert from object full name to class qualified name.
		/// </summary>
		/// <param name="typeName">The name of the type.</param>
		/// <returns>The qualified name of the given class.</returns>
		public static string TypeToQualifiedName(string typeName)
		{
			// Same rule as CallToObjectName: only a leading 36-character GUID plus one separator
			// character is removed.
			if (typeName.Length > 37) //there may be guids
			{
				bool isGuid = Guid.TryParse(typeName.Substring(0, 36), out Guid guid);
				if (isGuid)
					return typeName.Substring(37);
			}
			return typeName;
		}

		/// <summary>
		/// Recurses through nested arithmetic nodes and parses every other node's ExprDataType,
		/// combining the two sides with StrongerType. For example Numeric(5,0) plus Numeric(8,2)
		/// resolves to Numeric(8,2).
		/// </summary>
		public static GeneratorType SolveArithmeticExpressionType(Expression expression)
		{
			if (expression.ExprType == EXPR_ARITHMETIC)
			{
				GeneratorType left = SolveArithmeticExpressionType((expression as ArithmeticExpression).Left);
				GeneratorType right = SolveArithmeticExpressionType((expression as ArithmeticExpression).Right);
				return StrongerType(left, right);
			}
			else
				return GeneratorType.FromType(expression.ExprDataType);
		}

		public static GeneratorType StrongerType(GeneratorType type1, GeneratorType type2)
		{
			// Any Character operand makes the whole result varchar(40,0), whichever side it is on.
			if (type1.Type == "Character" || type2.Type == "Character")
				return GeneratorType.FromType("varchar", 40, 0);
			if (type1.Type == "Numeric" && type2.Type == "Numeric")
			{
				// Only decimals are compared and a tie keeps type1, so Numeric(10,0) against
				// Numeric(4,2) yields Numeric(4,2) despite its shorter length.
				if (type1.Decimals >= type2.Decimals)
					return type1;
				else
					return type2;
			}
			// Any other pairing, such as Numeric with a date type, returns type1 unchanged.
			return type1;
		}

		public static string UnqualifyType(string t)
		{
			// Keeps the text after the last dot, so "A.B.C" gives "C"; a name with no dot is
			// returned whole.
			int index = t.LastIndexOf(".");
			if (index > -1)
				return t.Substring(index + 1);
			else
				return t;
		}

		public static string UnquoteString(string s)
		{
			// Only the first character is checked, and then both the first and the last character
			// are removed, so "'abc'" gives "abc". A quoted string must be at least two characters
			// long, or Substring throws.
			if (s.StartsWith("'") || s.StartsWith("\""))
				return s.Substring(1, s.Length - 2);
			else return s;
		}

		/// <summary>
		/// The expression's string form, which the dependency maps key their entries by: its JSON, so
		/// that equal expressions give the same string.
		/// </summary>
		public static string ToString(Expression expression)
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(expression);
		}

		public static string QuoteString(string s)
		{
			return String.Format("'{0}'", s);
		}

		public static string EscapeString(string s)
		{
			// Quotes are escaped before angle brackets are encoded, so "a'<b" becomes "a\'&lt;b".
			return EscapeQuotes(s).Replace("<", "&lt;").Replace(">", "&gt;");
		}

		public static string EscapeQuotes(string s)
		{
			return s.Replace("'", "\\'");
		}

		/// <summary>
		/// A single quote gets a backslash and a double quote becomes &amp;quot;; angle brackets
		/// are left as they are.
		/// </summary>
		public static string EscapeHtmlString(string s)
		{
			s = s.Replace("'", "\\'");
			s = s.Replace("\"", "&quot;");
			return s;
		}

		public static string RemoveLeadingZeros(string exprValue)
		{
			string trimmed = exprValue.Trim();
			int i = 0;
			// The loop stops one character before the end, so the final character always survives:
			// " 0042 " gives "42", "000" gives "0", and "0.5" gives ".5".
			for (; i < trimmed.Length - 1 && trimmed[i] == '0'; i++);
			return trimmed.Substring(i);
		}

	}
}
