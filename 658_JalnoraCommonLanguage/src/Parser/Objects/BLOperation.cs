/*
 * Represents an expression node made of an optional first operand, an operator symbol and a second
 * operand, each a child parser object whose Parent is set to this node. Both constructors fill the
 * three children in the same order: one builds them from an Operation through the factory, the
 * other from another IParserOperation through the factory's Clone. Serialization and tokenization
 * visit first operand, symbol and second operand in that order, so output follows source order.
 * Validate checks only the operands.
 */
using System;
using System.Text;

using Jalnora.Common.Language.Resources;
using Jalnora.Common.Language.Parser;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Helpers;

namespace Jalnora.Common.Language.Parser.Objects
{
    internal class BLOperation : BLObjectBase, IParserOperation
	{
		#region Local attributes

		private IParserObjectBase m_FirstOper;
		private IParserObjectBase m_SymOper;
		private IParserObjectBase m_SecondOper;

		#endregion

		#region Public methods

		/// <summary>
		/// A null first operand is skipped, but SymOper and SecondOper are dereferenced without a
		/// check, so both must be set before serializing or tokenizing.
		/// </summary>
		public override string SerializeToText(IParserData validationdata)
		{
			StringBuilder output = new StringBuilder();
			if (this.FirstOper != null)
			{
				output.Append(this.FirstOper.SerializeToText(validationdata));
			}
			output.Append(this.SymOper.SerializeToText(validationdata));
			output.Append(this.SecondOper.SerializeToText(validationdata));
			return output.ToString();
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			if (this.FirstOper != null)
			{
				this.FirstOper.Tokenize(tokenhandler, validationdata);
			}
			this.SymOper.Tokenize(tokenhandler, validationdata);
			this.SecondOper.Tokenize(tokenhandler, validationdata);
		}

		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, ExpressionType.None);
		}

		/// <summary>
		/// Each present operand is validated as an Attribute expression, and &amp;= is used instead
		/// of &amp;&amp; so the second operand is still validated, and its errors reported, after
		/// the first fails.
		/// </summary>
		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			bool valid = true;
			try
			{
				if (this.FirstOper != null)
				{
					valid &= this.FirstOper.Validate(validationdata, ExpressionType.Attribute);
				}
				valid &= this.SecondOper.Validate(validationdata, ExpressionType.Attribute);
			}
			catch (Exception e)
			{
				// Any exception thrown while validating an operand becomes a general SRC0001 error
				// naming the runtime type, and the node reports itself invalid instead of
				// rethrowing.
				validationdata.WriteError(Messages.FormatSRC0001_GeneralException(base.GetType().Name), e);
				valid = false;
			}
			return valid;
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			// Succeeds at once when the expected type includes the Attribute flag or the base
			// check passes.
			if ((typeinfo.ExpectedType & ExpressionType.Attribute) != ExpressionType.None || base.ValidateType(typeinfo, currentlevel, maxlevel))
				return true;
			// Otherwise the operands are consulted only when maxlevel is the current level: the
			// first operand is tried before the second, and at any other level the result is
			// false.
			return maxlevel == TypeHelper.CURRENT_LEVEL && ((FirstOper != null && FirstOper.ValidateType(typeinfo, currentlevel, maxlevel)) || (SecondOper != null && SecondOper.ValidateType(typeinfo, currentlevel, maxlevel)));
		}

		/// <summary>
		/// Tip info comes from the first operand when present, and from the second operand only
		/// when both the first operand and the symbol are null; otherwise there is none.
		/// </summary>
		public override IParserObjectBase GetTipInfoObject()
		{
			if (this.FirstOper != null)
			{
				return this.FirstOper.GetTipInfoObject();
			}
			else if (this.SymOper == null && this.SecondOper != null)
			{
				return this.SecondOper.GetTipInfoObject();
			}
			return null;
		}


		#endregion

		#region Constructors

		public BLOperation()
			: base()
		{
		}

		public BLOperation(Operation operation)
			: base(operation)
		{
			// Parent is set only on children the factory actually returns, so a missing operand
			// stays null rather than failing.
			this.FirstOper = FactoryManager.Factory.CreateObject(operation.FirstOper);
			if (this.FirstOper != null)
			{
				this.FirstOper.Parent = this;
			}
			this.SymOper = FactoryManager.Factory.CreateObject(operation.SymOper);
			if (this.SymOper != null)
			{
				this.SymOper.Parent = this;
			}
			this.SecondOper = FactoryManager.Factory.CreateObject(operation.SecondOper);
			if (this.SecondOper != null)
			{
				this.SecondOper.Parent = this;
			}
		}

		internal BLOperation(IParserOperation operation)
			: base(operation)
		{
			// Same order as the Operation constructor, but each child comes from the factory's
			// Clone of the source node's child and is then reparented to this node.
			this.FirstOper = FactoryManager.Factory.Clone(operation.FirstOper);
			if (this.FirstOper != null)
			{
				this.FirstOper.Parent = this;
			}
			this.SymOper = FactoryManager.Factory.Clone(operation.SymOper);
			if (this.SymOper != null)
			{
				this.SymOper.Parent = this;
			}
			this.SecondOper = FactoryManager.Factory.Clone(operation.SecondOper);
			if (this.SecondOper != null)
			{
				this.SecondOper.Parent = this;
			}
		}
		#endregion

		#region Public properties

		public IParserObjectBase FirstOper
		{
			get { return this.m_FirstOper; }
			set { this.m_FirstOper = value; }
		}

		public IParserObjectBase SymOper
		{
			get { return this.m_SymOper; }
			set { this.m_SymOper = value; }
		}

		public IParserObjectBase SecondOper
		{
			get { return this.m_SecondOper; }
			set { this.m_SecondOper = value; }
		}

		#endregion
	}
}
