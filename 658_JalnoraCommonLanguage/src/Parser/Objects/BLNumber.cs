/*
 * Models a numeric constant with an optional sign object in front of it. Serialization joins the
 * sign text and the constant text, and that string is also the comparison value. Tokenizing either
 * merges the sign into one number token or emits sign and number separately, depending on the
 * tokenizer. Validation always succeeds and marks the node as a numeric constant.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Architecture.Datatypes;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLNumber : BLConstant, IParserNumber
	{
        private static ExpressionType VALID_TYPE = ExpressionType.NumericType;
		private IParserObjectBase m_Sign;

		/// <summary>
		/// Passes null validation data, so the comparison value is the plain serialized text, e.g.
		/// "-5".
		/// </summary>
		public override object GetValueToCompare()
		{
			return SerializeToText (null);
		}

		public override string SerializeToText(IParserData validationdata)
		{
            // A null argument formats as an empty string, so an unsigned 5 gives "5" and a sign
            // "-" with 5 gives "-5".
            return String.Format("{0}{1}", Sign != null ? Sign.SerializeToText(validationdata) : null, base.SerializeToText(validationdata));
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			// A tokenizer that supports redundancy gets one merged token: a temporary number built
			// from the same Number data, with its Sign cleared and its Text set to sign text plus
			// this text. This cast needs Data to be a Number, and Sign must be an IParserWord.
			if (Sign != null && tokenhandler.SupportsRedundancy)
			{
				BLNumber number = new BLNumber ((Number)Data);
				number.Sign = null;
				number.Text = ((IParserWord)Sign).Text + this.Text;
				number.Tokenize (tokenhandler, validationdata);
			}
			else
			{
				// Otherwise the sign is tokenized on its own, before the number itself.
				if (this.Sign != null)
				{
					this.Sign.Tokenize (tokenhandler, validationdata);
				}
				base.Tokenize (tokenhandler, validationdata);
			}
		}

		public override bool Validate(IParserData validationdata)
		{
			return this.Validate (validationdata, ExpressionType.VoidType);
		}

		/// <summary>
		/// The expected type is ignored; Token and Code are set here, so later type checks see
		/// NumericType.
		/// </summary>
		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			Token = BaseTokenIds.NUMBERCONST_TOKEN;
			Code = VALID_TYPE;
			return true;
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
            return base.ValidateType(typeinfo, currentlevel, maxlevel) || (this.Code == ExpressionType.VoidType && (typeinfo.ExpectedType & VALID_TYPE) != 0);
        }

		public BLNumber() : base()
		{
		}

		public BLNumber (Number number) : base (number)
		{
			Sign = FactoryManager.Factory.CreateObject (number.Sign);
			if (Sign != null)
			{
				Sign.Parent = this;
			}
		}

		internal BLNumber (IParserNumber number) : base (number)
		{
			Sign = FactoryManager.Factory.Clone (number.Sign);
			if (Sign != null)
			{
				Sign.Parent = this;
			}
		}

		public IParserObjectBase  Sign
		{
			get
			{
				return m_Sign;
			}
			set
			{
				m_Sign = value;
			}
		}
	}
}
