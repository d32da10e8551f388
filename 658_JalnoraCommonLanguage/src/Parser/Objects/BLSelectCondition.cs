/*
 * A select-style conditional condition. Before the inherited validation it turns a forced-order
 * condition into a plain ORDER one. It matches only an expected type that includes
 * SelectCondition.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Common.Language.Parser.Validators;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal	class	BLSelectCondition	:	BLConditionalCondition, IParserSelectCondition
	{
		#region IParserHandler Members
		public	override	bool	ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			bool	returnValue	= false;

			// Any expected type containing the SelectCondition flag matches, even with other bits
			// set.
			if ((typeinfo.ExpectedType & ExpressionType.SelectCondition) ==  ExpressionType.SelectCondition)
			{
				returnValue			= true;
			}
			return	returnValue;
		}
		#endregion
		#region IParserNode Members
		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			// The token rewrite stays on the node after validation, so later reads see ORDER. For
			// a command-using condition the name's token is changed too.
			if (Condition != null && Condition.Token == (int)TokensIds.FORCED_ORDER_EXPRESSION)
			{
				Condition.Token	= (int)TokensIds.ORDER;
				if (Condition is IParserCommandUsing)
					(Condition as IParserCommandUsing).Name.Token = (int)TokensIds.ORDER;
			}
			return base.Validate(validationdata, expectedtype);
		}
		#endregion

		#region Constructors
		public	BLSelectCondition()	:	base()	{	}
		public	BLSelectCondition(SelectCondition	selectcondition)	:	base(selectcondition)	{	}
		internal	BLSelectCondition(IParserSelectCondition	selectcondition)	:	base(selectcondition)	{	}
		#endregion
	}
}
