/*
 * Parser node for an assignment statement made of three optional parts: a target, an operator
 * symbol and an expression. Serialization and tokenizing visit the parts in that order and skip
 * any null part. Validation places errors at the first part present, reports a target with no
 * operator or no value, and validates each part under flags and type masks chosen by the InBlock
 * flag. When only an expression is present, it resolves a command id and checks its scope. The
 * IPEMInfo members forward to the single part present.
 */
using System;
using System.Text;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Common.Language.Parser.Validators;
using Jalnora.Common.Language.Resources;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Helpers;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLAssignment : BLObjectBase, IPEMInfo, IParserAssignment
	{
		/// <summary>
		/// Any of these three parts may be null; every member below checks for null before using
		/// them.
		/// </summary>
		IParserObjectBase m_Target;
		IParserObjectBase m_OperatorSymbol;
		IParserObjectBase m_Expression;

		#region OverRidden Methods

		/// <summary>
		/// Joins the parts' texts in order with no separator added between them, so an assignment
		/// with no parts gives an empty string.
		/// </summary>
		public override string SerializeToText(IParserData validationdata)
		{
			StringBuilder sb = new StringBuilder();

			if (Target != null)
			{
				sb.Append(Target.SerializeToText(validationdata));
			}
			if (OperatorSymbol != null)
			{
				sb.Append(OperatorSymbol.SerializeToText(validationdata));
			}
			if (Expression != null)
			{
				sb.Append(Expression.SerializeToText(validationdata));
			}

			return sb.ToString();
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			// The node's own Token, at its own position, is written only for the WorkWith,
			// ProcedurePart and Function parser types. For other types only the parts write
			// tokens.
			if (validationdata.Info.Type == ParserType.WorkWith || validationdata.Info.Type == ParserType.ProcedurePart || validationdata.Info.Type == ParserType.Function)
			{
				tokenhandler.SetToken(Token, Row, CharPosition, null, 0);
			}
			if (Target != null)
			{
				Target.Tokenize(tokenhandler, validationdata);
			}
			if (OperatorSymbol != null)
			{
				OperatorSymbol.Tokenize(tokenhandler, validationdata);
			}
			if (Expression != null)
			{
				Expression.Tokenize(tokenhandler, validationdata);
			}
		}

		public override bool Validate(IParserData validationdata)
		{
			return this.Validate(validationdata, ExpressionType.None);
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			// All validation runs inside this CompositeCache scope, which is disposed when the
			// method returns.
			using (new Jalnora.Architecture.Common.Objects.KBObject.CompositeCache())
			{
				bool isvalid = true;

				// When LookForDefinition is set, none of the checks below run and the method
				// returns true.
				if (!validationdata.Info.Flags.LookForDefinition)
				{
					// Establece la posición del objeto completo para que todos los errores generados estén relacionados con la expresion.
					if (Target != null)
					{
						// The position comes from the first part present, so a statement with no
						// target takes the operator's position, or else the expression's.
						Row = Target.Row;
						CharPosition = Target.CharPosition;
					}
					else if (OperatorSymbol != null)
					{
						Row = OperatorSymbol.Row;
						CharPosition = OperatorSymbol.CharPosition;
					}
					else if (Expression != null)
					{
						Row = Expression.Row;
						CharPosition = Expression.CharPosition;
					}

					if (Target != null)
					{
						// With a target present there are three error cases: an operator but no
						// value (SRC0258), a value but no operator (SRC0257), or neither
						// (SRC0256). None of them stops the parts below from being validated.
						if (OperatorSymbol != null && Expression == null)
						{
							validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0258_ExpectingAssignmentValue(OutputHelper.FormatStringNoLine(Target), OutputHelper.FormatStringNoLine(OperatorSymbol)), null);
							isvalid = false;
						}
						else if (OperatorSymbol == null && Expression != null)
						{
							validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0257_ExpectingAssignmentOperator(OutputHelper.FormatStringNoLine(Target), OutputHelper.FormatStringNoLine(Expression)), null);
							isvalid = false;
						}
						else if (OperatorSymbol == null && Expression == null)
						{
							validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0256_ExpectingAssignmentExpression(OutputHelper.FormatStringNoLine(Target)), null);
							isvalid = false;
						}
					}
					bool isinblock = ((validationdata.Flags & ParserDataFlags.InBlock) == ParserDataFlags.InBlock);

					if (Target != null)
					{
						if (isinblock)
						{
							// Inside a block, the target is checked against a wide mask of allowed
							// expression kinds. The expression gets the same mask further down.
							isvalid &= Target.Validate(validationdata, (ExpressionType)(ExpressionType.Assignable | ExpressionType.Variables | ExpressionType.Attributes | ExpressionType.SDT2 |
																					  ExpressionType.Constants | ExpressionType.Mandatories | ExpressionType.Operations | ExpressionType.Calls | ExpressionType.FunctionsReturningType));
						}
						else
						{
							// Outside a block, WritingCommand is set only while the target is
							// validated. It is then cleared, even if it was already set before
							// this method ran.
							validationdata.Flags |= ParserDataFlags.WritingCommand;        // Para evitar que se acuse de error que el wk se usa con una variable que 
														// no esta en foreach. Ej.: Added(&Heading.COLUMN(&ColAtt).Heading); 
							isvalid &= Target.Validate(validationdata);
							validationdata.Flags &= ~ParserDataFlags.WritingCommand;
						}
					}

					if (OperatorSymbol != null)
					{
						isvalid &= OperatorSymbol.Validate(validationdata);
					}

					if (Expression != null)
					{
						if (isinblock)
						{
							isvalid &= Expression.Validate(validationdata, (ExpressionType)(ExpressionType.Assignable | ExpressionType.Variables | ExpressionType.Attributes | ExpressionType.SDT2 |
																						 ExpressionType.Constants | ExpressionType.Mandatories | ExpressionType.Operations | ExpressionType.Calls | ExpressionType.FunctionsReturningType));
						}
						else
						{
							// Outside a block, the expression is validated inside an InCommand
							// flag scope.
							using (ContextFlagSetting.Create(validationdata, ParserDataFlags.InCommand))
							{
								// * Caso prefijo sin operador de asignación o expresión. Ejemplo: Y.Foreach(()..
								if ((Target == null) && (OperatorSymbol == null))
								{
									// An expression-only statement, such as a prefix call, is also
									// validated with WritingCommand set.
									validationdata.Flags |= ParserDataFlags.WritingCommand;
								}

								isvalid &= Expression.Validate(validationdata);
							}
						}
					}
					// For an expression-only statement, the member to check is either the
					// expression itself or, when the expression is a prefix, its first parameter
					// if that parameter is a PEM object.
					if (Target == null && OperatorSymbol == null)
					{
						// Caso solo expresion
						IParserObjectPEM pem = null;
						IParserObjectPEM objPEM = Expression as IParserObjectPEM;
						if (objPEM != null)
						{
							pem = objPEM;
						}
						else if (Expression is IParserPrefix prefix)
						{
							// Caso prefijo (solo considero cuando el prefijo es un command Call). Ej: Y.Call("SP")
							if (prefix.Parameters?.Count > 0)
							{
								if (prefix.Parameters[0] is IParserObjectPEM prefixObjPem)
								{
									pem = prefixObjPem;
								}
							}
						}
						if (pem != null)
						{
							Guid callTargetModelId = Guid.Empty;
							// A result of -1 means no command was found. In that case the scope
							// checks are skipped and Token is left unchanged.
							int commandId = AssignmentValidator.GetCommandId(pem, -1, out callTargetModelId);
							if (commandId != -1)
							{
								// Because of the && short-circuit, FixSRC0206 is called only while
								// isvalid is still true. If an earlier check already failed, the
								// result stays false and FixSRC0206 is not called.
								if (!DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager.IsCommandInScope((TokensIds)commandId, this, validationdata) ||
									!AssignmentValidator.IsValidCallExpression(validationdata, commandId, callTargetModelId))
								{
									isvalid = isvalid && MessagesHelper.FixSRC0206(this, validationdata, (TokensIds)commandId, NameHelper.GetExpressionText(pem), true);
								}
								// Token takes the command id even when the scope or call check
								// failed.
								Token = commandId;
							}
						}
					}
				}
				return isvalid;
			}
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			// Always false, whatever type info or levels are passed.
			return false;
		}

		#region IPEMInfo Members
		public ITypedObjectInfo Base
		{
			get
			{
				IPEMInfo pemInfo = GetPemInfo();
				if (pemInfo != null)
					return pemInfo.Base;
				return null;
			}
			set
			{
				IPEMInfo pemInfo = GetPemInfo();
				if (pemInfo != null)
					pemInfo.Base = value;
			}
		}

		public IMemberInfo Member
		{
			get
			{
				IPEMInfo pemInfo = GetPemInfo();
				if (pemInfo != null)
					return pemInfo.Member;
				return null;
			}
			set
			{
				IPEMInfo pemInfo = GetPemInfo();
				if (pemInfo != null)
					pemInfo.Member = value;
			}
		}

		/// <summary>
		/// Target is used when there is no expression, and Expression when there is no target. When
		/// both are present, or when the chosen part is not IPEMInfo, the result is null: Base and
		/// Member then read null and their setters do nothing.
		/// </summary>
		IPEMInfo GetPemInfo()
		{
			if (Expression == null)
			{
				IPEMInfo pemInfo = (Target as IPEMInfo);
				if (pemInfo != null)
					return pemInfo;
			}
			if (Target == null)
			{
				IPEMInfo pemInfo = (Expression as IPEMInfo);
				if (pemInfo != null)
					return pemInfo;
			}
			return null;
		}
		#endregion

		#endregion
		#region Constructors

		/// <summary>
		/// Leaves all three parts null.
		/// </summary>
		public BLAssignment() : base()
		{
		}


		public BLAssignment(Assignment assignment)
			: base(assignment)
		{
			// The constructor builds each part from the Assignment through the factory and makes
			// this node its parent. The IParserAssignment constructor below clones the other
			// node's parts instead.
			Target = FactoryManager.Factory.CreateObject(assignment.Target);
			if (Target != null)
				Target.Parent = this;
			OperatorSymbol = FactoryManager.Factory.CreateObject(assignment.OperatorSymbol);
			if (OperatorSymbol != null)
				OperatorSymbol.Parent = this;
			Expression = FactoryManager.Factory.CreateObject(assignment.Expression);
			if (Expression != null)
				Expression.Parent = this;
		}

		internal BLAssignment(IParserAssignment assignment)
			: base(assignment)
		{
			Target = FactoryManager.Factory.Clone(assignment.Target);
			if (Target != null)
				Target.Parent = this;
			OperatorSymbol = FactoryManager.Factory.Clone(assignment.OperatorSymbol);
			if (OperatorSymbol != null)
				OperatorSymbol.Parent = this;
			Expression = FactoryManager.Factory.Clone(assignment.Expression);
			if (Expression != null)
				Expression.Parent = this;
		}
		#endregion

		#region IParserAssignment Members

		/// <summary>
		/// These setters only store the value and do not set Parent. A caller that assigns a part
		/// directly must link it to this node itself.
		/// </summary>
		public IParserObjectBase Target
		{
			get
			{
				return m_Target;
			}
			set
			{
				m_Target = value;
			}
		}

		public IParserObjectBase OperatorSymbol
		{
			get
			{
				return m_OperatorSymbol;
			}
			set
			{
				m_OperatorSymbol = value;
			}
		}

		public IParserObjectBase Expression
		{
			get
			{
				return m_Expression;
			}
			set
			{
				m_Expression = value;
			}
		}

		#endregion
	}
}
