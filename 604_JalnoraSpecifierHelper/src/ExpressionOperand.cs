/*
 * Builds expression-tree nodes whose ToString renders code text for attribute operands and
 * operators taken from list-form expression strings. GetOp splits such a string, maps its first
 * part to an OperatorType, builds the operands through Expression.CreateFromSqlExp and hands them
 * to the factory. Parameter operands treat a numeric parm as an attribute id in the model; the
 * InLike and InUpd flags change the rendered name and prefix. JoinItem records the tables and the
 * attribute or expression that a join links.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common;
using Jalnora.Specifier.Helper.Requests;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Specifier.Helper
{
	public class ExpressionOperandParmSimple : ExpressionOperandParm
	{
		public ExpressionOperandParmSimple(DynServiceProviderBase provider, int modelId, Jalnora.Specifier.Helper.Requests.ExpressionFlags expFlags, string parm, ExpressionType expType)
			: base(provider, modelId, expFlags, parm, expType)
		{
		}

		public override string ToString()
		{
			// Renders only a leading space and the name, skipping the object-type prefix and the
			// domain rewrite done by ExpressionOperandParm.ToString.
			return " " + this.ParmName;
		}
	}

	public class ExpressionOperandParmSimpleDelim : ExpressionOperandParmSimple
	{
		public ExpressionOperandParmSimpleDelim(DynServiceProviderBase provider, int modelId, Jalnora.Specifier.Helper.Requests.ExpressionFlags expFlags, string parm, ExpressionType expType)
			: base(provider, modelId, expFlags, parm, expType)
		{
		}

		public override string ToString()
		{
			// base.ToString() is the Simple form, so ParmName "Qty" renders as " [ Qty] ".
			return " [" + base.ToString() + "] ";
		}
	}

	public class ExpressionOperandParm : ExpressionOperand
	{
		string m_strParmName = null;
		/// <summary>
		/// Null when parm is not an integer; ToString still passes it to ObjType and
		/// ReplaceBasedOnDomainOperand.
		/// </summary>
		readonly Attribute	m_att;
		readonly DynServiceProviderBase _provider;
		readonly ExpressionFlags m_expFlags = ExpressionFlags.None;

		public string ParmName { get { return this.m_strParmName; } set { this.m_strParmName = value; } }

        ExpressionFlags ExpFlags => m_expFlags;

        public ExpressionOperandParm(DynServiceProviderBase provider, int modelId, Jalnora.Specifier.Helper.Requests.ExpressionFlags expFlags, string parm, ExpressionType expType)
			: base(expType)
		{
			_provider = provider;

			this.m_expFlags = expFlags;

			int id;

			// A numeric parm is looked up as an attribute id within modelId.
			if (int.TryParse(parm, out id))
			{
				m_att = Interop.GetAttribute(modelId, id);
				// Under InLike the id is prefixed: id 12 with significant name "Qty" gives
				// "12{Qty}".
				this.ParmName = (ExpFlags.HasFlag(ExpressionFlags.InLike) ? string.Format("{0}{{{1}}}", m_att.Id, m_att.GetSignificantName()) : m_att.GetSignificantName());
			}
			else
			{
				m_att = null;
				// A non-numeric parm is run through ParseExp before being placed in the STRTKN_
				// call text.
				parm = ParseExp(parm);
				this.ParmName = Expression.Call(
					string.Format("STRTKN_({5}{4}, {0}, \"{{\", \"}}\")", modelId, this.ExpFlags.HasFlag(ExpressionFlags.InLike) ? "2" : "1", AttributeInfo.i_attri_name_maxlen(modelId), parm),
					4, parm);
			}
		}

		public override string ToString()
		{
			// InUpd adds "this.", and the provider may then rewrite the whole text for the
			// attribute's domain, e.g. "this.<type>.Qty" before rewriting.
			return _provider.ReplaceBasedOnDomainOperand(m_att, 
				string.Format("{0}{1}.{2}", this.ExpFlags.HasFlag(ExpressionFlags.InUpd)?"this.":"", Expression.ObjType(m_att, this.ExpType), this.ParmName));
		}
	}

	public class ExpressionOperandById : ExpressionOperand
	{
		int m_nParmId;
		ExpressionFlags m_expFlags = ExpressionFlags.None;

		public int ParmId { get { return this.m_nParmId; } set { this.m_nParmId = value; } }
		protected ExpressionFlags ExpFlags { get { return this.m_expFlags; } set { this.m_expFlags = value; } }

		/// <summary>
		/// Shared base for operands rendered by numeric id rather than by name.
		/// </summary>
		public ExpressionOperandById(Jalnora.Specifier.Helper.Requests.ExpressionFlags expFlags, ExpressionType expType, int parmId)
			: base(expType)
		{
			this.ExpFlags = expFlags;
			this.ParmId = parmId;
		}
	}

	public class ExpressionOperandParmById : ExpressionOperandById
	{
		readonly Attribute m_att;

		public ExpressionOperandParmById(int modelId, Jalnora.Specifier.Helper.Requests.ExpressionFlags expFlags, string parm, ExpressionType expType, int parmId)
			: base(expFlags, expType, parmId)
		{
			this.ExpFlags = expFlags;
			int id;

			// A non-numeric parm leaves m_att null; the id passed separately is what gets
			// rendered.
			if (Int32.TryParse(parm, out id))
				m_att = Interop.GetAttribute(modelId, id);
			else
				m_att = null;
			this.ParmId = parmId;
		}

		public override string ToString()
		{
			// ParmId 7 with InUpd renders as "this.<type>.GetCompareValueById(7)".
			return string.Format("{0}{1}.GetCompareValueById({2})", this.ExpFlags.HasFlag(ExpressionFlags.InUpd)?"this.":"", Expression.ObjType(m_att, this.ExpType), this.ParmId);
		}
	}
	public static class ExtensionsTypeExtensions
	{
		/// <summary>
		/// True when the value equals any argument; with no arguments it returns false.
		/// </summary>
		public static bool IsOneOf<TEnum>(this TEnum @enum, params TEnum[] values) where TEnum : Enum
		{
			return values.Contains(@enum);
		}
	}

	public class ExpressionOp : Expression
	{
		Expression m_lExp, m_rExp;
		public OperatorType Operator;
		public Expression LExp { get { return this.m_lExp; } set { this.m_lExp = value; } }
		public Expression RExp { get { return this.m_rExp; } set { this.m_rExp = value; } }

		public ExpressionOp(OperatorType op, Expression lExp, Expression rExp, ExpressionType expType)
			: base(expType)
		{
			this.Operator = op;
			this.LExp = lExp;
			this.RExp = rExp;
		}

		public override string ToString()
		{
			// Joins the parts with no separators or parentheses, so spacing comes from each
			// operand's own ToString and the operator's.
			return string.Format("{0}{1}{2}", this.LExp, this.Operator, this.RExp);
		}

		public static ExpressionOp GetOp(int modelId, Jalnora.Specifier.Helper.Requests.ExpressionFlags expFlags, string exp, ExpressionType expType, IExpressionFactory factory)
		{
			// Part 0 is the operator; in the binary form parts 1 and 2 are the left type and
			// expression and parts 3 and 4 the right ones.
			List<string> expParts = Processing.PrologFact.ParseList(exp);
			OperatorType op = GetOperator(expParts[0]);

			// Like sets InLike so both operands build names in the id{name} form.
			if (op == OperatorType.Like)
				expFlags |= ExpressionFlags.InLike;

			if (expParts.Count >= 4)
			{
				// InSelect is cleared for the left operand only; the right keeps the caller's
				// flags.
				Expression lExp = Expression.CreateFromSqlExp(modelId, expFlags & ~ExpressionFlags.InSelect, expParts[2], expParts[1], factory);
				Expression rExp = Expression.CreateFromSqlExp(modelId, expFlags, expParts[4], expParts[3], factory);
				return factory.CreateExpressionOp(modelId, expFlags, op, lExp, rExp, expType);
			}
			else
			{
				// Unary form: the single operand takes the node's own type in Prolog form, and a
				// void expression fills the right side.
				return factory.CreateExpressionOp(modelId, expFlags, op, Expression.CreateFromSqlExp(modelId, expFlags, expParts[1], expType.ToPrologType(), factory), Expression.CreateVoidExp(), expType);
			}
		}

		public static OperatorType GetOperator(string op)
		{
			// Matching is exact after trimming, so "AND" yields Invalid; unknown text never
			// throws.
			switch (op.Trim())
			{
				case "+":
					return OperatorType.Plus;
				case "-":
					return OperatorType.Subtract;
				case "*":
					return OperatorType.Multiply;
				case "/":
					return OperatorType.Divide;
				case "^":
					return OperatorType.Power;
				case "and":
					return OperatorType.And;
				case "or":
					return OperatorType.Or;
				case "not":
					return OperatorType.Not;
				case "=":
					return OperatorType.Equals;
				case "<>":
					return OperatorType.NotEquals;
				case ">":
					return OperatorType.Greater;
				case ">=":
					return OperatorType.GreaterOrEqual;
				case "<":
					return OperatorType.Less;
				case "<=":
					return OperatorType.LessOrEqual;
				case "like":
					return OperatorType.Like;
				// "paren" marks a parenthesized group rather than an arithmetic or logical
				// operator.
				case "paren":
					return OperatorType.Parenthesized;
				default:
					return OperatorType.Invalid;
			}
		}

		public override TResult Visit<TResult>(Func<ExpressionOperand, TResult> funcOperand, Func<ExpressionOp, Expression, TResult, Expression, TResult, TResult> funcOperator)
		{
			// Post-order walk: the left subtree is visited, then the right, and both results go to
			// funcOperator with the children.
			return funcOperator(this, this.LExp, this.LExp.Visit(funcOperand, funcOperator), this.RExp, this.RExp.Visit(funcOperand, funcOperator));
		}

        public static ExpressionOp CreateFromExpressionOp(ExpressionOp expOp, OperatorType op)
        {
            // The new node shares the same child instances and type; only the operator changes.
            return new ExpressionOp(op, expOp.LExp, expOp.RExp, expOp.ExpType);
        }

    }

    /// <summary>
    /// Records the target and source tables of a join and whether it starts from an attribute or
    /// from an expression.
    /// </summary>
    public class JoinItem : Object
	{
		DynTable m_toTable;
		DynTable m_fromTable;
		internal Attribute FromAtt;
		internal Attribute ToAtt;
		Expression m_fromExp;


		public JoinItem(DynTable toTable, DynTable fromTable, Attribute fromAtt, Attribute toAtt)
		{
			this.m_toTable = toTable;
			this.m_fromTable = fromTable;
			this.FromAtt = fromAtt;
			this.ToAtt = toAtt;
			this.m_fromExp = null;
		}

		public JoinItem(DynTable toTable, DynTable fromTable, Expression fromExp, Attribute toAtt)
		{
			this.m_toTable = toTable;
			this.m_fromTable = fromTable;
			this.FromAtt = null;
			this.ToAtt = toAtt;
			this.m_fromExp = fromExp;
		}

		/// <summary>
		/// No source table means the join comes from the parent.
		/// </summary>
		public bool IsJoinFromParent { get { return this.m_fromTable == null; } }
		/// <summary>
		/// True only through the second constructor with a non-null expression, where FromAtt is
		/// null.
		/// </summary>
		public bool IsJoinFromExpression { get { return this.m_fromExp != null; } }

	}


}
