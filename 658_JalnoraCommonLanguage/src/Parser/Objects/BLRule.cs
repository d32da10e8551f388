/*
 * Represents a rule statement in the parser tree: a function-like call whose definition is looked
 * up as a rule for the type of the object being validated, plus an optional collection of
 * conditions. Validation runs the inherited call checks first. It then allows a "parm" rule at
 * most once per environment, and finally checks each condition against the kinds the rule
 * definition allows. Tokenizing and serializing emit the call first and the conditions after it.
 * The conditions collection gets this rule as its Parent, and BLRuleCondition reaches the rule
 * through Parent.Parent.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Language.Parser.Validators;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Helpers;
using Msg = Jalnora.Common.Language.Resources.Messages;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Common.Helpers;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Common.Language.Parser.Resolvers;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal	class	BLRule	:	BLFunction, IParserRule
	{
		#region Constants
		/// <summary>
		/// Key in validationdata.Context under which the environments that already hold a parm rule
		/// are accumulated as ParserEnvironments flags; every rule validated with the same context
		/// reads and extends it.
		/// </summary>
		private const string KeyDefinedParmEnvironment	= "DefinedParmEnvironment";
		#endregion

		#region Keys
		/// <summary>
		/// Context-info key that holds the allowed parameter prefixes, only Keywords.In, while a
		/// parm rule of a DataProvider is validated; it is reset to null right afterwards.
		/// </summary>
		public const string KeyParmValidPrefixes = "RuleParmValidPrefixes";
		/// <summary>
		/// Context flag present only while the inherited validation of this rule runs.
		/// </summary>
		public const string KEY_IS_RULE = "ValidatingRule";
		#endregion
		
		#region ExpressionType_Bits constants
		private const ExpressionType VALID_TYPE = ExpressionType.IsRule;
		#endregion


		#region IParserRule Members
		/// <summary>
		/// Optional conditions; null when the rule has none, and then tokenizing, serializing and
		/// condition checks skip them.
		/// </summary>
		private IParserObjectBaseCollection	m_Conditions	= null;
		#endregion

		/// <summary>
		/// Resolves the overload as a rule named by the function name rather than as a plain
		/// function.
		/// </summary>
		protected override IOverloadMethodInfo	GetDefinition(IParserData validationdata)
		{
			return GetDefinition(RuleName, validationdata);
		}

		#region IParserNode Members
		/// <summary>
		/// The conditions' text follows the inherited call text directly, with nothing inserted
		/// between them.
		/// </summary>
		public override string	SerializeToText(IParserData	validationdata)
		{
			StringBuilder	text	= new StringBuilder(base.SerializeToText(validationdata));
			if (Conditions != null)
			{
				text.Append(Conditions.SerializeToText(validationdata));
			}
			return text.ToString();
		}

		public override void	Tokenize(IParserTokenizer tokenhandler, IParserData	validationdata)
		{
			// A token of -1 means none is assigned yet, so the name is marked as RULE; a token set
			// earlier is kept.
			if (Name.Token == -1)  //Only in "the first level"
			{
				Name.Token	= (int)TokensIds.RULE;
			}
			base.Tokenize(tokenhandler, validationdata);
			if (Conditions != null)
			{
				Conditions.Tokenize(tokenhandler, validationdata);
			}
		}

		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, ExpressionType.None);
		}

		/// <summary>
		/// Each check is evaluated before it is combined with returnValue, so one failure does not
		/// stop the later checks and all errors get reported. Code becomes IsRule whatever the
		/// result.
		/// </summary>
		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			// The comparison ignores case, so "Parm" and "PARM" also count as parm.
			bool	isparm	= (string.Compare("parm", this.FunctionName, true) == 0);
			bool    returnValue = true;

			// During a definition-lookup pass only parm rules get the inherited call validation.
			if (isparm || !validationdata.Info.Flags.LookForDefinition)
			{
				// For a parm rule of a DataProvider the prefix restriction lasts just for the base
				// validation and is cleared right after it.
				if (isparm && validationdata.Info.CurrentObject != null && validationdata.Info.CurrentObject.Type == ObjClass.DataProvider)
					validationdata.Info.SetContextInfo(KeyParmValidPrefixes, new string[] { Keywords.In });

				// Only the base validation sees KEY_IS_RULE; it is removed before the parm and
				// condition checks.
				validationdata.Context.Add(KEY_IS_RULE, true);
				returnValue = base.Validate(validationdata, ExpressionType.None) & returnValue;
				validationdata.Context.Remove(KEY_IS_RULE);

				if (isparm && validationdata.Info.CurrentObject != null && validationdata.Info.CurrentObject.Type == ObjClass.DataProvider)
					validationdata.Info.SetContextInfo(KeyParmValidPrefixes, null);
			}

			Code = ExpressionType.IsRule;

			if (isparm)
			{
				// Environments that already hold a parm rule; None when the key is absent.
				ParserEnvironments varenvirons	= validationdata.Context.ContainsKey(KeyDefinedParmEnvironment) ? 
				(ParserEnvironments)validationdata.Context[KeyDefinedParmEnvironment] : 
					ParserEnvironments.None;

				// Example: with stored flags 0b01 and a current environment of 0b01 the AND is
				// nonzero, so the second parm is rejected; with a current environment of 0b10 it
				// passes and 0b11 is stored.
				if ((varenvirons & validationdata.Info.Environment) != 0)
				{
					returnValue	= false;
					validationdata.WriteError(Row, CharPosition, Msg.SRC0291_OnlyOneParmPerSection, null);
				}
				else
				{
					varenvirons	|= validationdata.Info.Environment;
					validationdata.Context[KeyDefinedParmEnvironment]	= varenvirons;
				}
			}

			// Null when Member is not a rule definition; any conditions are then reported as
			// unsupported.
			IRuleDefinitionInfo ruledefinition	= Member as IRuleDefinitionInfo;
			// Conditions are not checked during a definition-lookup pass.
			if (Conditions != null && !validationdata.Info.Flags.LookForDefinition)
			{
				returnValue = Conditions.Validate(validationdata) && returnValue;

				if (ruledefinition != null && ruledefinition.SupportsCondition)
				{
					BLObjectBaseCollection conditions	= Conditions as BLObjectBaseCollection;
					List<int> validConditions			= new List<int>();
					// When admits only ON_EXCEPTION_EXPRESSION, while WhenDuplicate admits both
					// WHEN_DUPLICATE and ON_EXCEPTION_EXPRESSION.
					if ((ruledefinition.ConditionType & RulePredicate.When) == RulePredicate.When)
					{
						validConditions.Add((int)TokensIds.ON_EXCEPTION_EXPRESSION);
					}
					if ((ruledefinition.ConditionType & RulePredicate.WhenDuplicate) == RulePredicate.WhenDuplicate)
					{
						validConditions.Add((int)TokensIds.WHEN_DUPLICATE);
						validConditions.Add((int)TokensIds.ON_EXCEPTION_EXPRESSION);
					}
					// Tokens already seen among this rule's conditions, used to reject repeats.
					List<int> definedConditions	= new List<int>();
					foreach (BLObjectBase condition in conditions)
					{
						// Each condition is tried against both tokens. IsValidCondition ignores a
						// token that differs from the condition's, so at most one of the two
						// checks applies per condition.
						returnValue = IsValidCondition(condition, (int)TokensIds.ON_EXCEPTION_EXPRESSION, validationdata, validConditions, definedConditions)	&& returnValue;
						returnValue = IsValidCondition(condition, (int)TokensIds.WHEN_DUPLICATE, validationdata, validConditions, definedConditions)			&& returnValue;
					}
				}
				else
				{
					returnValue = false;
					validationdata.WriteError(Row, CharPosition, Msg.FormatSRC0239_NoConditionalRule(RuleName), null);
				}
			}

			return returnValue;
		}

		/// <summary>
		/// A rule is never accepted as a typed expression.
		/// </summary>
		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			return false;
		}

		/// <summary>
		/// Looks up the rule by the current object's type and the given name. Any exception is
		/// logged and null is returned, so callers must handle a missing definition.
		/// </summary>
		private IOverloadMethodInfo GetDefinition(string name, IParserData validationdata)
		{
			try
			{
				return DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager.GetRule(validationdata.Info.CurrentObject.Type, name);
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
			}
			return null;
		}
		#endregion

		/// <summary>
		/// The default program definition is the "call" rule of the current object type.
		/// </summary>
		protected override IOverloadMethodInfo GetDefaultProgramDefinition(ITypedObjectInfo baseClass, IParserData validationdata)
		{
			return GetDefinition("call", validationdata);
		}

		protected string RuleName
		{
			get
			{
				return this.FunctionName;
			}
		}

		/// <summary>
		/// Returns true untouched unless the condition carries tokenId. A token missing from
		/// validConditions fails with SRC0266, and a token already in definedConditions fails with
		/// SRC0238; otherwise the token is recorded. Example: two WHEN_DUPLICATE conditions on a
		/// WhenDuplicate rule pass once, then the second reports SRC0238.
		/// </summary>
		private bool	IsValidCondition(BLObjectBase condition, int tokenId, IParserData validationdata, List<int> validConditions, List<int> definedConditions)
		{
			bool	isValid	= true;
			if (condition.Token == tokenId)
			{
				if (!validConditions.Contains(condition.Token))
				{
					isValid	= false;
					validationdata.WriteError(condition.Row, condition.CharPosition, Msg.SRC0266_InvalidConditionInRule, null);
				}
				else if (definedConditions.Contains(condition.Token))
				{
					isValid	= false;
					validationdata.WriteError(condition.Row, condition.CharPosition, Msg.FormatSRC0238_DuplicateConditionInRule(RuleName), null);
				}
				else
				{
					definedConditions.Add(condition.Token);
				}
			}
			return isValid;
		}

		#region Constructors
		public	BLRule()	:	base()	{	}
		/// <summary>
		/// Conditions are built from the syntax node through the factory and parented to this rule.
		/// </summary>
		public	BLRule(Rule rule)	:	base(rule)
		{
			Conditions	=	FactoryManager.Factory.CreateObject(rule.Conditions);
			if (Conditions != null)
				Conditions.Parent = this;
		}
		/// <summary>
		/// Copy constructor: the conditions are cloned through the factory and reparented to the
		/// copy.
		/// </summary>
		internal	BLRule(IParserRule rule)	:	base(rule)
		{
			Conditions	=	FactoryManager.Factory.Clone(rule.Conditions) as IParserObjectBaseCollection;
			if (Conditions != null)
				Conditions.Parent = this;
		}
		#endregion

		#region Properties
		public IParserObjectBaseCollection Conditions
		{
			get { return this.m_Conditions; }
			set { this.m_Conditions = value; }
		}
		#endregion
	}
}
