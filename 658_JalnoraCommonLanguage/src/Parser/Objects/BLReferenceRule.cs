/*
 * Validates a reference rule that has no overload definition of its own. Validation first checks
 * that the command is in scope for the current parse. It then checks the parameters against the
 * first overload of the command definition found for the rule's token. Finally it requires the
 * conditions clause. Each failed check writes an error but lets the later checks still run.
 */
using Jalnora.Architecture.Language;
using Jalnora.Common.Language.Resources;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Language.Parser.Validators;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLReferenceRule : BLRule, IParserReferenceRule
	{
		public BLReferenceRule() : base() { }
		public BLReferenceRule(Jalnora.Architecture.Language.Parser.Data.ReferenceRule referencerule) : base(referencerule) { }
		internal BLReferenceRule(IParserReferenceRule referencerule) : base(referencerule) { }

		protected override IOverloadMethodInfo GetDefinition(IParserData validationdata)
		{
			return null;
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			bool isvalid = DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager.IsCommandInScope(this, validationdata);
			if (!isvalid)
			{
				// An out-of-scope rule is reported but validation continues, so parameter and
				// clause errors are still collected.
				validationdata.WriteError(this.Row, this.CharPosition, Common.Language.Resources.Messages.SRC0288_RuleSupportedInTrnOnly);
			}

			// The definition is looked up by the rule's token; when none exists, parameter
			// checking is skipped and the parameters are not rejected.
			IOverloadMethodInfo method = DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager.GetCommandDefinition((TokensIds) this.Token);
			if (method != null)
				isvalid = FunctionParametersValidator.ValidateParameters(method.Name, this.Row, this.CharPosition, this.Parameters, method.GetDefinition(0), validationdata) && isvalid;

			// The rule requires its conditions clause; a rule without one is always invalid and
			// gets the missing-BY-clause error.
			if (Conditions == null)
			{
				isvalid = false;
				validationdata.WriteError(this.Row, this.CharPosition, Common.Language.Resources.Messages.SRC0278_MissingByClauseInReferenceRule);
			}
			else
				isvalid = Conditions.Validate(validationdata) && isvalid;

			return isvalid;
		}
	}
}
