/*
 * A string constant variant whose body starts after two leading characters. After validation it is
 * always left as a NON_TRANSLATABLE string constant, and resolving it as an object reference is
 * reported as an error.
 */
using Jalnora.Common.Language.Resources;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.TypeInfo;
using Msg = Jalnora.Common.Language.Resources.Messages;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal	class	BLStringConstantNoTranslatable	:	BLStringConstant, IParserStringConstantNoTranslatable
	{
		#region IParserNode Members
		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			// Base validation may resolve the text as an object reference; that outcome is
			// reported and then overridden below.
			bool	returnValue	= base.Validate(validationdata, expectedtype);
			if (Code == ExpressionType.ObjectReference)
			{
				returnValue	= false;
				validationdata.WriteError(Msg.SRC0271_InvalidNonTranslatableCharForToBeDefinedObject);
			}
			// Code and token are overwritten whatever base validation set.
			Code	= ExpressionType.StringConstant;
			Token	= (int)TokensIds.NON_TRANSLATABLE;
			return returnValue;
		}

		private static ExpressionType VALID_TYPE = ExpressionType.StringConstant;
		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			// Also accepts an unvalidated node (Code None) when the expected type includes
			// StringConstant.
			return base.ValidateType(typeinfo, currentlevel, maxlevel) || 
				(Code == ExpressionType.None && (typeinfo.ExpectedType & VALID_TYPE) != ExpressionType.None);
		}
		#endregion

		/// <summary>
		/// Example: a text of length 6 yields a body of Substring(2, 3).
		/// </summary>
		protected override int StartStringIndex
		{
			get { return 2; }
		}

		#region Constructors
		public	BLStringConstantNoTranslatable()	:	base()	{	}
		public	BLStringConstantNoTranslatable(StringConstantNoTranslatable stringconstantnotranslatable)	:	base(stringconstantnotranslatable)	{	}
		internal	BLStringConstantNoTranslatable(IParserStringConstantNoTranslatable stringconstantnotranslatable)	:	base(stringconstantnotranslatable)	{	}
		#endregion
	}
}
