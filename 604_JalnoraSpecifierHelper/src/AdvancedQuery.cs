/*
 * Builds typed expression trees from Prolog-formatted condition text and rewrites them.
 * CreateFromJoinExp and CreateFromExp ask the Prolog rule rule_exp_condition for a condition and
 * its type, then CreateFromSqlExp sends list text to ExpressionOp.GetOp and anything else to
 * ExpressionOperand.GetOperand. GetOperand reads an operand code and builds attribute, constant,
 * parameter, function or parenthesized nodes, letting the factory handle functions first and
 * create constants and parameters outright. ExpressionType turns a Prolog type list into a db
 * type, length, decimals and sign, and ObjType and GXType fold these into a small enum. Simplify
 * strips parentheses and pushes negations inward, and Visit folds a tree with one callback for
 * operands and one for operators.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Specifier.Helper.Processing;
using Jalnora.Specifier.Helper.Requests;

namespace Jalnora.Specifier.Helper
{
	/// <summary>
	/// Pairs an attribute with a sort direction.
	/// </summary>
	public class OrderItem
	{
		public Jalnora.Elderen.Common.Objects.Attribute OrderAtt;
		public bool IsAscending;

		public OrderItem(Jalnora.Elderen.Common.Objects.Attribute orderAtt, bool isAscending)
		{
			OrderAtt = orderAtt;
			IsAscending = isAscending;
		}
	}

	public abstract class Expression
	{
		/// <summary>
		/// Time has no db type of its own; ObjType returns it only for DATE or DATETIME attributes
		/// based on the DomainTime domain. Obj is the fallback for any db type not mapped.
		/// </summary>
		public enum GXEType
		{
			Unknown = 0,
			Int = 1,
			FP = 2,
			Str = 3,
			Guid = 4,
			DateTime = 5,
			Date = 6,
			Time = 7,
			Boolean = 8,
			Obj = 0xff
		}

		private ExpressionType m_expType;

		/// <summary>
		/// Operands pass themselves to funcOperand; the operator callback's signature takes the
		/// operator node, two sub-expressions and a result for each.
		/// </summary>
		public abstract TResult Visit<TResult>(Func<ExpressionOperand, TResult> funcOperand, Func<ExpressionOp, Expression, TResult, Expression, TResult, TResult> funcOperator);

		public ExpressionType ExpType
		{
			get { return m_expType; }
			set { m_expType = value; }
		}

		/// <summary>
		/// A fact named OuterJoinCond sets isOuterExp. Only the first entry of the fact's first
		/// parameter list is turned into an expression, and an empty list makes First throw.
		/// </summary>
		public static Expression CreateFromJoinExp(int modelId, string exp, IExpressionFactory factory, out bool isOuterExp)
		{
			PrologFact joinCond = PrologFact.PParse(exp);

			isOuterExp = false;
			if (joinCond.Name.Equals("OuterJoinCond"))
				isOuterExp = true;

			List<string> conds = PrologFact.ParseList(joinCond.Parameters[0]);
			string condExp = conds.First();

			return CreateFromExp(modelId, ExpressionFlags.None, condExp, factory);
		}

		/// <summary>
		/// List text is an operator expression and anything else is a single operand; outType is
		/// parsed by the string constructor of ExpressionType.
		/// </summary>
		public static Expression CreateFromSqlExp(int modelId, ExpressionFlags expFlags, string cond, string outType, IExpressionFactory factory)
		{
			if (PrologFact.IsList(cond))
				return ExpressionOp.GetOp(modelId, expFlags, cond, new ExpressionType(outType), factory);
			return ExpressionOperand.GetOperand(modelId, expFlags, cond, new ExpressionType(outType), factory);
		}

		/// <summary>
		/// Text that is not a list is quoted as an atom first, so for model 5 the text A&gt;1 gives
		/// the query rule_exp_condition(5,'A&gt;1',Cond,Type). Cond and Type come back as
		/// parameters 2 and 3. The result is null when the call fails or the type is INVALID.
		/// </summary>
		public static Expression CreateFromExp(int modelId, ExpressionFlags expFlags, string sExp, IExpressionFactory factory)
		{
			if (!PrologFact.IsList(sExp))
				sExp = "'" + sExp + "'";
			PrologFact prologExp = PrologFact.Call(string.Format("rule_exp_condition({0},{1},Cond,Type)", modelId, sExp));

			if (prologExp != null && !prologExp.Parameters[3].Equals("INVALID"))
			{
				return Expression.CreateFromSqlExp(modelId, expFlags, prologExp.Parameters[2], prologExp.Parameters[3], factory);
			}
			return null;
		}

		internal Expression(ExpressionType expType)
		{
			m_expType = expType;
		}

		/// <summary>
		/// In this code a void expression fills the unused right side of Not, UnarySubtract and
		/// Parenthesized nodes; it prints as an empty string.
		/// </summary>
		public static Expression CreateVoidExp()
		{
			return new ExpressionVoid();
		}

		internal static Expression CreateNullExp(ExpressionType expType)
		{
			return new ExpressionNull(expType);
		}

		/// <summary>
		/// Time and DateTime both map to the text DateTime.
		/// </summary>
		public static string GXType(ExpressionType expType)
		{
			switch (ObjType(expType))
			{
				case GXEType.Int:
					return "Int";
				case GXEType.FP:
					return "FP";
				case GXEType.Str:
					return "Str";
				case GXEType.Guid:
					return "Guid";
				case GXEType.DateTime:
					return "DateTime";
				case GXEType.Date:
					return "Date";
				case GXEType.Time:
					return "DateTime";
				case GXEType.Boolean:
					return "Boolean";
				case GXEType.Obj:
					return "Object";
				default:
					return "Unknown";
			}
		}

		public static GXEType ObjType(ExpressionType expType)
		{
			return ObjType(null, expType);
		}

		public static GXEType ObjType(Jalnora.Elderen.Common.Objects.Attribute att, ExpressionType expType)
		{
			return ObjType(att, expType.dbType, expType.len, expType.dec);
		}

		/// <summary>
		/// If the domain lookup fails, guid stays empty and the &amp;&amp; skips the comparison, so
		/// the attribute falls through to the plain db type mapping.
		/// </summary>
		public static GXEType ObjType(Jalnora.Elderen.Common.Objects.Attribute att, Jalnora.Elderen.Common.eDBType dbType, int len, int dec)
		{
			Guid guid = Guid.Empty;
			if (att != null)
			{
				if (att.Type == Jalnora.Elderen.Common.eDBType.DATE || att.Type == Jalnora.Elderen.Common.eDBType.DATETIME)
				{
					if (att.DomainBasedOn != null)
					{
						if (Jalnora.Elderen.Common.BasicObject.TryGetWellKnownObjGuid(Jalnora.Elderen.Common.ObjClass.Domain, "DomainTime", ref guid) && att.DomainBasedOn.Guid == guid)
							return GXEType.Time;
					}
				}
			}
			return ObjType(dbType, len, dec);
		}

		/// <summary>
		/// Only dec decides between Int and FP: NUMERIC with dec 0 gives Int and with dec 2 gives
		/// FP. len is not consulted.
		/// </summary>
		public static GXEType ObjType(Jalnora.Elderen.Common.eDBType dbType, int len, int dec)
		{
			switch (dbType)
			{
				case Jalnora.Elderen.Common.eDBType.NUMERIC:
					if (dec == 0)
						return Expression.GXEType.Int;
					return Expression.GXEType.FP;
				case Jalnora.Elderen.Common.eDBType.CHARACTER:
				case Jalnora.Elderen.Common.eDBType.VARCHAR:
				case Jalnora.Elderen.Common.eDBType.LONGVARCHAR:
					return Expression.GXEType.Str;
				case Jalnora.Elderen.Common.eDBType.GUID:
					return Expression.GXEType.Guid;
				case Jalnora.Elderen.Common.eDBType.DATETIME:
					return Expression.GXEType.DateTime;
				case Jalnora.Elderen.Common.eDBType.DATE:
					return Expression.GXEType.Date;
				case Jalnora.Elderen.Common.eDBType.BOOLEAN:
					return Expression.GXEType.Boolean;
				default:
					return Expression.GXEType.Obj;
			}
		}

		/// <summary>
		/// Works recursively. And/Or nodes are rebuilt only when a child came back as a different
		/// object. Under Not, Or becomes an And of negations, a double Not is dropped and a
		/// comparison is flipped, so Not(a &gt; b) becomes a &lt;= b. Other operators under Not
		/// stay as they are.
		/// </summary>
		public static Expression Simplify(Expression exp)
		{
			Expression nexp = DissolveParenthesis(exp);

			if (nexp is ExpressionOp)
			{
				ExpressionOp op = nexp as ExpressionOp;

				switch (op.Operator)
				{
					case OperatorType.And:
					case OperatorType.Or:
						{
							Expression nLExp = Expression.Simplify(op.LExp);
							Expression nRExp = Expression.Simplify(op.RExp);

							// Reference comparison: unchanged children keep the original node.
							if (nLExp != op.LExp || nRExp != op.RExp)
								return new ExpressionOp(op.Operator, nLExp, nRExp, op.ExpType);
							break;
						}
					case OperatorType.Not:
						// Parentheses around the negated expression are removed first so that
						// Not((a = b)) is recognized as Not(a = b).
						Expression nOpLExpDis = DissolveParenthesis(op.LExp);

						if (nOpLExpDis is ExpressionOp)
						{
							ExpressionOp opL = nOpLExpDis as ExpressionOp;

							switch (opL.Operator)
							{
								case OperatorType.Or:
									// Each side gets its own Not, with its operand's type, and is
									// simplified again, so Not(Or(x = 1, y < 2)) becomes And(x <>
									// 1, y >= 2); the new And keeps the Or's type.
									Expression exp1 = Expression.Simplify(new ExpressionOp(OperatorType.Not, opL.LExp, Expression.CreateVoidExp(), opL.LExp.ExpType));
									Expression exp2 = Expression.Simplify(new ExpressionOp(OperatorType.Not, opL.RExp, Expression.CreateVoidExp(), opL.RExp.ExpType));
									return new ExpressionOp(OperatorType.And, exp1, exp2, opL.ExpType);
								case OperatorType.Not:
									return Expression.Simplify(opL.LExp);
								case OperatorType.Equals:
									// The negated comparison is replaced by its complement and
									// then simplified again.
									return Expression.Simplify(ExpressionOp.CreateFromExpressionOp(opL, OperatorType.NotEquals));
								case OperatorType.NotEquals:
									return Expression.Simplify(ExpressionOp.CreateFromExpressionOp(opL, OperatorType.Equals));
								case OperatorType.Greater:
									return Expression.Simplify(ExpressionOp.CreateFromExpressionOp(opL, OperatorType.LessOrEqual));
								case OperatorType.GreaterOrEqual:
									return Expression.Simplify(ExpressionOp.CreateFromExpressionOp(opL, OperatorType.Less));
								case OperatorType.Less:
									return Expression.Simplify(ExpressionOp.CreateFromExpressionOp(opL, OperatorType.GreaterOrEqual));
								case OperatorType.LessOrEqual:
									return Expression.Simplify(ExpressionOp.CreateFromExpressionOp(opL, OperatorType.Greater));
								default:
									break;
							}
						}
						break;
					default:
						break;
				}
			}
			// Returns the expression with outer parentheses removed even when no rule applied.
			return nexp;
		}

		/// <summary>
		/// Unwraps any depth of Parenthesized operator nodes. ExpressionOperandParenthesized
		/// derives from ExpressionOperand, not ExpressionOp, so it is not unwrapped here.
		/// </summary>
		private static Expression DissolveParenthesis(Expression exp)
		{
			ExpressionOp op;
			if ((op = exp as ExpressionOp) != null && op.Operator == OperatorType.Parenthesized)
			{
				return Expression.DissolveParenthesis(op.LExp);
			}
			return exp;
		}

		/// <summary>
		/// Returns parameter argId of the fact with one pair of outer single quotes removed. Any
		/// exception, including a failed call that returns null or an index out of range, yields
		/// defValue.
		/// </summary>
		protected static string Call(string fact, int argId, string defValue)
		{
			try
			{
				string arg = PrologFact.Call(fact).Parameters[argId];
				if (arg.StartsWith("'") && arg.EndsWith("'"))
					arg = arg.Substring(1, arg.Length - 2);

				return arg;
			}
			catch
			{
			}
			return defValue;
		}
	}

	public class ExpressionType
	{
		/// <summary>
		/// BOOLEAN has length 1; INVALID marks operands GetOperand could not resolve.
		/// </summary>
		internal readonly static ExpressionType BOOLEAN = new ExpressionType(Jalnora.Elderen.Common.eDBType.BOOLEAN, 1, 0, false);
		internal readonly static ExpressionType INVALID = new ExpressionType(Jalnora.Elderen.Common.eDBType.INVALID_DB, 0, 0, false);
		private Jalnora.Elderen.Common.eDBType m_dbType;
		private int m_len;
		private int m_dec;
		private bool m_sign;

		public Jalnora.Elderen.Common.eDBType dbType
		{
			get { return m_dbType; }
			set { m_dbType = value; }
		}

		public int len
		{
			get { return m_len; }
			set { m_len = value; }
		}

		public int dec
		{
			get { return m_dec; }
			set { m_dec = value; }
		}

		public bool sign
		{
			get { return m_sign; }
			set { m_sign = value; }
		}

		/// <summary>
		/// Reads name, length and decimals from positions 0 to 2 of the list; int.Parse throws when
		/// either number is not numeric. The db type comes from the first parameter of the matching
		/// rule_att_db_type fact, and INVALID_VALUE is used when no fact matches.
		/// </summary>
		public ExpressionType(string expType)
		{
			List<string> listResult = PrologFact.ParseList(expType);
			string dbTypeName = listResult[0];
			len = int.Parse(listResult[1]);
			dec = int.Parse(listResult[2]);
			sign = int.Parse(listResult[1]) != 0;
			if (dbTypeName.Equals("FLOAT"))  //Workaround, rul_att_db_type(86,_,'DATETIME',...)
				dbTypeName = "DATETIME";

			PrologFact fact = PrologFact.Call("rule_att_db_type(" + dbTypeName + ",_,_,_,_,_,_,Id,_,_,_)");
			if (fact != null)
			{
				dbType = (Jalnora.Elderen.Common.eDBType)int.Parse(fact.Parameters[0]);
			}
			else
			{
				dbType = Jalnora.Elderen.Common.eDBType.INVALID_VALUE;
			}
		}

		public ExpressionType(Jalnora.Elderen.Common.eDBType dbType, int len, int dec, bool sign)
		{
			this.dbType = dbType;
			this.len = len;
			this.dec = dec;
			this.sign = sign;
		}

		/// <summary>
		/// Maps the enum value to its Prolog type name through rule_exp_db_type and reads it from
		/// parameter 1; a failed call leaves fact null and this throws. sign is written as True or
		/// False.
		/// </summary>
		public string ToPrologType()
		{
			PrologFact fact = PrologFact.Call(string.Format("rule_exp_db_type({0},Id,Name)", (int)dbType));

			return string.Format("db_type({0},{1},{2},{3})", fact.Parameters[1], this.len, this.dec, this.sign);
		}

		/// <summary>
		/// Literal for an empty value of this type. For GUID, GXType gives Guid, so the result is
		/// 'Guid()'; for DATE it is 'Date()'.
		/// </summary>
		public string EmptyExp()
		{
			switch (dbType)
			{
				case Jalnora.Elderen.Common.eDBType.NUMERIC:
					return "'0'";
				case Jalnora.Elderen.Common.eDBType.CHARACTER:
				case Jalnora.Elderen.Common.eDBType.VARCHAR:
				case Jalnora.Elderen.Common.eDBType.LONGVARCHAR:
					return "''";
				case Jalnora.Elderen.Common.eDBType.BOOLEAN:
					return "false";
				default:
					return "'" + Expression.GXType(this) + "()" + "'";
			}
		}
	}

	public partial class ExpressionVoid : ExpressionOperand
	{
		public override string ToString()
		{
			return string.Empty;
		}
	}

	public class ExpressionOperand : Expression
	{
		public const int OP_FUN = 1;
		public const int OP_ATT = 2;
		public const int OP_CONST = 3;
		public const int OP_FPL = 5;
		public const int OP_VAR = 23;
		public const int OP_METHOD = 31;
		public const int OP_TRUE = 40;
		public const int OP_FALSE = 41;
		public const int OP_IN = 49;
		public const int OP_EXP = 11;
		/// <summary>
		/// Quote characters trimmed from numeric text in ParseExp.
		/// </summary>
		private static readonly char[] m_quotes = new char[2] { '\'', '"' };

		internal ExpressionOperand(ExpressionType expType) : base(expType) { }

		/// <summary>
		/// Parameter 0 of the parsed fact is the operand code. Unknown codes, and branches that
		/// break out, end in a constant that keeps the raw text and is typed INVALID.
		/// </summary>
		public static Expression GetOperand(int modelId, ExpressionFlags expFlags, string exp, ExpressionType expType, IExpressionFactory factory)
		{
			PrologFact listExp = PrologFact.PParse(exp);

			int opType = int.Parse(listExp.Parameters[0]);

			switch (opType)
			{
				case ExpressionOperand.OP_FUN:
					{
						string funExp = listExp.Parameters[1];
						string funName = ParseExp(funExp, expType);

						ExpressionOperand expFunction;
						// The factory may supply the whole function node; the built-in handling
						// below runs only when it returns false.
						if (factory.ProcessOperandFunction(modelId, expFlags, funName, listExp.Parameters[2], expType, out expFunction))
						{
							return expFunction;
						}

						// YEAR(...) is emitted as the parenthesized sum YEAR(...) + 1.
						if (funName == "YEAR")
						{
							return CreateParenthesizedExp(new ExpressionOp(OperatorType.Plus, new ExpressionOperandFunction(modelId, expFlags, funExp, listExp.Parameters[2], expType, factory), new ExpressionOperandConst("1", expType), expType), expType, factory);
						}
						else if (funName == "DateCnv")
						{
							// The second parameter [x,y] is rewritten as [x,[x,y]] and stored back
							// into parameter 2 before the function node is built.
							List<string> lparms = PrologFact.ParseList(listExp.Parameters[2]);
							List<string> lyearExp = PrologFact.ParseList(lparms[1]);
							lyearExp[1] = "[" + lyearExp[0] + "," + lyearExp[1] + "]";
							lparms[1] = PrologFact.BuildList(lyearExp);
							listExp.Parameters[2] = PrologFact.BuildList(lparms);
						}
						return new ExpressionOperandFunction(modelId, expFlags, funExp, listExp.Parameters[2], expType, factory);
					}
				case ExpressionOperand.OP_ATT:
					{
						// Parameter 1 is the attribute id, resolved in this model.
						return new ExpressionOperandAtt(Interop.GetAttribute(modelId, int.Parse(listExp.Parameters[1])), expType);
					}
				case ExpressionOperand.OP_CONST:
				case ExpressionOperand.OP_TRUE:
				case ExpressionOperand.OP_FALSE:
					{
						// Constants, true and false all go to the factory with the text in
						// parameter 1.
						return factory.CreateExpressionOperandConst(modelId, expFlags, listExp.Parameters[1], expType);
					}
				case ExpressionOperand.OP_FPL:
					{
						// "=" unwraps to the inner operand and "-" becomes a parenthesized unary
						// minus; any other operator falls through to the INVALID constant.
						string operatorFPL = listExp.Parameters[1];

						if (operatorFPL == "=")
						{
							return GetOperand(modelId, expFlags, listExp.Parameters[2], expType, factory);
						}
						else if (operatorFPL == "-")
						{
							return CreateParenthesizedExp(new ExpressionOp(OperatorType.UnarySubtract, GetOperand(modelId, expFlags, listExp.Parameters[2], expType, factory), Expression.CreateVoidExp(), expType), expType, factory);
						}
						break;
					}
				case ExpressionOperand.OP_VAR:
					{
						return factory.CreateExpressionOperandParm(modelId, expFlags, listExp.Parameters[1], expType);
					}
				case ExpressionOperand.OP_METHOD:
					{
						// A matching rule_op fact supplies the method name in parameter 2 and a
						// leading argument in parameter 3, so parameters [p1] become [t,p1]. The
						// result is reprocessed as code 1, the function case. When no rule
						// matches, the result is the INVALID constant.
						PrologFact prologMethod = PrologFact.Call(string.Format("rule_op(fpl({0}),{1})", modelId, listExp.Parameters[1]));
						if (prologMethod != null)
						{
							string method = prologMethod.Parameters[2];

							List<string> lparms = PrologFact.ParseList(listExp.Parameters[2]);
							lparms.Insert(0, prologMethod.Parameters[3]);
							string sparms = PrologFact.BuildList(lparms);
							return GetOperand(modelId, expFlags, string.Format("fpl({0},{1},{2})", 1, method, sparms), expType, factory);
						}
						break;
					}
				default:
					{
						break;
					}
			}
			return new ExpressionOperandConst(exp, ExpressionType.INVALID);
		}

		/// <summary>
		/// The wrapper is an operand so it fits where an operand is expected, while Visit goes
		/// through a Parenthesized operator node.
		/// </summary>
		public static ExpressionOperand CreateParenthesizedExp(Expression exp, ExpressionType expType, IExpressionFactory factory)
		{
			return new ExpressionOperandParenthesized(exp, expType, factory);
		}

		public static ExpressionOperand CreateExpFromOp(ExpressionOp op, ExpressionType expType)
		{
			return new ExpressionOperandOp(op, expType);
		}

		public override TResult Visit<TResult>(Func<ExpressionOperand, TResult> funcOperand, Func<ExpressionOp, Expression, TResult, Expression, TResult, TResult> funcOperator)
		{
			return funcOperand(this);
		}

		public string ParseExp(string exp)
		{
			return ParseExp(exp, this.ExpType);
		}

		/// <summary>
		/// Numeric text loses every leading and trailing quote, so '12.5' becomes 12.5. Other text
		/// loses one matching outer pair and doubled single quotes collapse, so 'O''Neil' becomes
		/// O'Neil.
		/// </summary>
		protected static string ParseExp(string c, ExpressionType m)
		{
			if (m.dbType == Jalnora.Elderen.Common.eDBType.NUMERIC)
				return c.Trim(m_quotes);

			if ((c.StartsWith("'") && c.EndsWith("'")) || (c.StartsWith("\"") && c.EndsWith("\"")))
				c = c.Substring(1, c.Length - 2);
			return c.Replace("''", "'");
		}

		internal class ExpressionOperandParenthesized : ExpressionOperand
		{
			private readonly ExpressionOp m_expOp;

			internal ExpressionOperandParenthesized(Expression exp, ExpressionType expType, IExpressionFactory factory) : base(expType)
			{
				// Visiting this operand visits a Parenthesized node whose right side is void.
				m_expOp = new ExpressionOp(OperatorType.Parenthesized, exp, Expression.CreateVoidExp(), expType);
			}

			public override TResult Visit<TResult>(Func<ExpressionOperand, TResult> funcOperand, Func<ExpressionOp, Expression, TResult, Expression, TResult, TResult> funcOperator)
			{
				return m_expOp.Visit(funcOperand, funcOperator);
			}
		}

		internal class ExpressionOperandOp : ExpressionOperand
		{
			private readonly ExpressionOp m_expOp;

			internal ExpressionOperandOp(ExpressionOp op, ExpressionType expType) : base(expType)
			{
				m_expOp = op;
			}

			public override TResult Visit<TResult>(Func<ExpressionOperand, TResult> funcOperand, Func<ExpressionOp, Expression, TResult, Expression, TResult, TResult> funcOperator)
			{
				return m_expOp.Visit(funcOperand, funcOperator);
			}
		}
	}

	public class ExpressionOperandFunction : ExpressionOperand
	{
		private string m_function;
		public Expression[] parametersExp;

		public string Function
		{
			get { return m_function; }
			set { m_function = value; }
		}

		/// <summary>
		/// Each parameter is a list whose element 1 is the expression and element 0 its type.
		/// </summary>
		public ExpressionOperandFunction(int modelId, ExpressionFlags expFlags, string function, string parameters, ExpressionType expType, IExpressionFactory factory) : base(expType)
		{
			this.Function = ParseExp(function, expType);

			List<string> listParms = PrologFact.ParseList(parameters);

			this.parametersExp = new Expression[listParms.Count];
			for (int i = 0; i < this.parametersExp.Length; i++)
			{
				List<string> prms = PrologFact.ParseList(listParms[i]);

				// Matches the function text before ParseExp. For CAST, every parameter becomes a
				// constant holding the enum name of the target db type, such as VARCHAR, instead
				// of the argument text.
				if (function.Equals("CAST"))
				{
					parametersExp[i] = new ExpressionOperandConst(expType.dbType.ToString(), expType);
				}
				else
				{
					parametersExp[i] = Expression.CreateFromSqlExp(modelId, expFlags, prms[1], prms[0], factory);
				}
			}
		}

		internal ExpressionOperandFunction(ExpressionType expType, string function) : base(expType)
		{
			Function = function;
		}

		public override string ToString()
		{
			// Prints the name and comma-joined parameters without spaces, as in f(a,b).
			return string.Format("{0}({1})", this.Function, string.Join(",", this.parametersExp.Select(parameterExp => parameterExp.ToString())));
		}
	}

	public partial class ExpressionNull : ExpressionOperandFunction
	{
		public override string ToString()
		{
			// Prints NULL whatever its parameters.
			return "NULL";
		}
	}

	public class ExpressionOperandConst : ExpressionOperand
	{
		private string m_expConst;

		public string Exp
		{
			get { return m_expConst; }
			set { m_expConst = value; }
		}

		public ExpressionOperandConst(string exp, ExpressionType expType) : base(expType)
		{
			// The base constructor has already set the type, so ParseExp applies the numeric rule
			// when needed.
			this.Exp = ParseExp(exp);
			//Workaround: decimal conversion fixed in GX 18u2
			if (DynServiceProviderBase.IsCSharpGen)
			{
				// For C# output, numeric text with a decimal point gets the m suffix, so 3.5
				// becomes 3.5m, a decimal literal; 3 stays 3.
				if (expType.dbType == Jalnora.Elderen.Common.eDBType.NUMERIC && this.Exp.Contains("."))
				{
					this.Exp = this.Exp + "m";
				}
			}
		}

		public override string ToString()
		{
			return this.Exp;
		}
	}

	public class ExpressionOperandAtt : ExpressionOperand
	{
		private readonly Jalnora.Elderen.Common.Objects.Attribute m_att;

		public Jalnora.Elderen.Common.Objects.Attribute Att
		{
			get { return m_att; }
		}

		public ExpressionOperandAtt(Jalnora.Elderen.Common.Objects.Attribute att, ExpressionType expType) : base(expType)
		{
			m_att = att;
		}

		public override string ToString()
		{
			// Prints the attribute name in single quotes.
			return "'" + this.Att.Name + "'";
		}

		/// <summary>
		/// Two attribute operands are equal when their Att values compare equal with ==, whatever
		/// their expression types.
		/// </summary>
		public override bool Equals(object obj)
		{
			ExpressionOperandAtt attObj = obj as ExpressionOperandAtt;
			return attObj != null && this.Att == attObj.Att;
		}

		public override int GetHashCode()
		{
			return this.Att.GetHashCode();
		}

		/// <summary>
		/// Two nulls are equal and one null is unequal; otherwise Equals decides.
		/// </summary>
		public static bool operator ==(ExpressionOperandAtt left, ExpressionOperandAtt right)
		{
			if (((object)left == null) || ((object)right == null))
				return object.Equals(left, right);
			return left.Equals(right);
		}

		public static bool operator !=(ExpressionOperandAtt left, ExpressionOperandAtt right)
		{
			if (((object)left == null) || ((object)right == null))
				return !object.Equals(left, right);
			return !(left.Equals(right));
		}
	}
}
