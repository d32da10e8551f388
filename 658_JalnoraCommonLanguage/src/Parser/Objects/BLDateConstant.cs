using System;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Objects
{
	/// <summary>
	/// A date literal; it always validates and types itself as a date.
	/// </summary>
	internal class BLDateConstant : BLConstant, IParserDateConstant
	{
		public override bool Validate(IParserData validationdata)
		{
			return this.Validate(validationdata, ExpressionType.VoidType);
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			Code = ExpressionType.DateConstant;
			return true;
		}

		public BLDateConstant() : base() { }
		public BLDateConstant(DateConstant dateconstant) : base(dateconstant) { }
		internal BLDateConstant(IParserDateConstant dateconstant) : base(dateconstant) { }
	}
}
