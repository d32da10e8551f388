/*
 * Resolves a variable-name word to a variable, an array or a form control during validation, then
 * stores the outcome in its Code, Token, Id, Tag and Base properties. ResolveConflict first
 * narrows the caller's expected type to exactly one of the three kinds. When that fails, it probes
 * the control resolver and the array validator and keeps any combination they report. The switch
 * then maps the resolved kind to a token and an Id. Unresolved or combined kinds produce an
 * ambiguity or invalid-attribute error. Tokenizing marks in the tokenizer context whether the
 * parent is a PEM object.
 */
using System;

using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Parser.Helpers;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Language.Resources;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Common.Language.Parser.Validators;
using Jalnora.Common.Language.Parser.Resolvers;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLVariableName : BLWordWithId, IParserVariableName, IPEMInfo
	{
		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			// BLWordWithId.Tokenize passes Id as the last SetToken argument, so Id is zeroed for
			// the call and restored afterward.
			int backupId = this.Id;
			this.Id = 0;
			try
			{
				// The flag is true only while this word's token is emitted; the finally block
				// clears it even if tokenizing throws.
				tokenhandler.SetContextProperty("TOKEN_CTXT_PARENT_IS_PEM", this.Parent is IParserObjectPEM);
				base.Tokenize(tokenhandler, validationdata);
			}
			finally
			{
				tokenhandler.SetContextProperty("TOKEN_CTXT_PARENT_IS_PEM", null);
			}
			this.Id = backupId;
		}

		public override bool Validate(IParserData validationdata)
		{
			// With no expected type, both variable and array count as acceptable.
			ExpressionType defaultType = ExpressionType.Variable | ExpressionType.Array;
			return this.Validate(validationdata, defaultType);
		}

		private const ExpressionType VALID_TYPES = ExpressionType.Variable | ExpressionType.Array | ExpressionType.Control;
		private const int ARRAY_VARIABLE_TOKEN = 24;

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			bool isvalid = base.Validate(validationdata, expectedtype);

			// In formulas, a variable is allowed only when the context property holds exactly the
			// string "true"; a missing value also produces the error.
			if (validationdata.Info.Type == ParserType.Formula &&
			    string.Compare(validationdata.Info.GetContextInfo<string>("ParserPropertyContext_FormulaTypeWithVariables"), "true") != 0)
			{
				validationdata.WriteError(Resources.Messages.SRC0297_CannotUseVarInFormula);
				isvalid = false;
			}

			// The name check skips the first character of Text, so only the part after the leading
			// character must be a valid name.
			if (!Variable.IsValidName(this.Text.Substring(1)))
			{
				isvalid = OutputHelper.WriteConversionErrorOrWarning(validationdata, this.Row, this.CharPosition, Jalnora.Elderen.Common.Resources.Messages.FormatVariableInvalidName(this.Text)) && isvalid;
			}

			Tag = null;
			// Tag is set to the matching definition, which may be null, so later checks such as
			// ValidateType see the current definition.
			Variable definition = VariablesHelper.GetDefinitionByName(validationdata.Info, this.Text);
			Tag = definition;
			Token = (int)TokensIds.VARIABLE_NAME;

			Code = this.ResolveConflict(validationdata, expectedtype);
			switch (Code)
			{
				case ExpressionType.Variable:
					Token = (int)TokensIds.VARIABLE_NAME;
					// A variable under a PEM parent is tokenized as a form control, although Id
					// still comes from the variable definition.
					if (this.Parent is IParserObjectPEM)
					{
						Token = (int)TokensIds.FORMCONTROL;
					}
					if (definition != null)
					{
						Id = definition.Id;
					}
					break;
				case ExpressionType.Control:
					Token = (int)TokensIds.FORMCONTROL;
					Id = GxControlResolver.GetControlId(validationdata, Text);
					// A control found with no expected type is accepted only as a child of a PEM
					// object.
					if (expectedtype == ExpressionType.Unknown)
					{
						if (!(this.Parent is IParserObjectPEM))
						{
							validationdata.WriteError(this.Row, this.CharPosition, Common.Language.Resources.Messages.SRC0273_FormControlOutOfScope);
							isvalid = false;
						}
					}
					break;
				case ExpressionType.Array:
					Token = ARRAY_VARIABLE_TOKEN;
					isvalid = ArrayValidator.Validate(this, validationdata, expectedtype) && isvalid;
					break;
				default:
					Token = (int)TokensIds.VARIABLE_NAME;
                    // Reached when Code is Unknown or a combination such as Control | Variable;
                    // ConflictTypeNames decides whether the error reports an ambiguity or an
                    // invalid attribute.
                    string typeNames = MessageResolver.ConflictTypeNames(validationdata, Code);
					if (typeNames != null)
						validationdata.WriteError(this.Row, this.CharPosition, Common.Language.Resources.Messages.FormatSRC0229_AmbiguosExpressions(this.Text, typeNames));
					else
						validationdata.WriteError(this.Row, this.CharPosition, Resources.Messages.FormatSRC0210_InvalidAttribute(this.Text));
					isvalid = false;
					break;
			}
			this.Base = PEMResolver.GetDefinition(validationdata.Info.Model, this, validationdata, null);
			Blanks?.Validate(validationdata);
			return isvalid;
		}

		public override bool ValidateType(Jalnora.Architecture.Language.TypeInfo.IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			if (typeinfo.ExpectedType == ExpressionType.Object)
			{
				Variable variable = this.Tag as Variable;
				// When an object is expected, an array-coded word or a collection variable
				// qualifies even if the base check would fail.
				if (variable != null && (this.Code == ExpressionType.Array || variable.IsCollection))
				{
					return true;
				}
			}
			return base.ValidateType(typeinfo, currentlevel, maxlevel)
				|| this.Code == ExpressionType.Unknown && (typeinfo.ExpectedType & VALID_TYPES) != 0;
		}

		public Jalnora.Architecture.Datatypes.ITypedObjectInfo Base { get; set; }
		public Jalnora.Architecture.Datatypes.IMemberInfo Member { get; set; }

		/// <summary>
		/// Returns the expected type only when exactly one of Variable, Array or Control remains
		/// after masking. For example, Variable | Array gives Unknown, while Variable alone gives
		/// Variable. Under a PEM parent, an expected Variable | Object becomes Variable | Control,
		/// which also gives Unknown.
		/// </summary>
		private ExpressionType IsValidType(ExpressionType expectedtype)
		{
			ExpressionType t = expectedtype & VALID_TYPES;
			if (t != ExpressionType.Unknown && (t & ExpressionType.Control) == 0
				&& (expectedtype & (ExpressionType.Object | ExpressionType.EventObject)) != 0 && this.Parent is IParserObjectPEM)	//allow controls as PEM parameters
			{
				t |= ExpressionType.Control;
			}
			return t == ExpressionType.Variable || t == ExpressionType.Array || t == ExpressionType.Control ? t : ExpressionType.Unknown;
		}

		private ExpressionType ResolveConflict(IParserData validationdata, ExpressionType expectedtype)
		{
			ExpressionType result = IsValidType(expectedtype);
			if (result != ExpressionType.Unknown)
				return result;
			// Control is probed only outside Edt parsing; Variable is added only when the array
			// check failed, so array and variable are never both reported.
			ExpressionType codeType = ExpressionType.Unknown;
			if (validationdata.Info.Type != ParserType.Edt && GxControlResolver.IsValidControl(this, validationdata, expectedtype))
			{
				codeType |= ExpressionType.Control;
			}
			if (ArrayValidator.IsValid(this, validationdata, expectedtype))
				codeType |= ExpressionType.Array;
			if ((codeType & ExpressionType.Array) == 0)
				codeType |= ExpressionType.Variable;

			// A single probed kind is returned as resolved. Otherwise the combined flags are
			// returned, such as Control | Variable when a control matched and no array did, which
			// leads Validate into its ambiguity error.
			result = IsValidType(codeType);
			if (result != ExpressionType.Unknown)
				return result;
			else
				return codeType;
		}

		public BLVariableName() : base() { }
		public BLVariableName(VariableName variablename) : base(variablename) { }
		internal BLVariableName(IParserVariableName variablename) : base(variablename) { }
	}
}
