/*
 * Represents a call written as name(parameters) in the parse tree and decides during validation
 * whether it calls a program object or a function or rule defined on the Base type. The
 * constructors build or clone the four child nodes and make this node their Parent. Validate looks
 * up a function definition, picks the program or function reading from the expected type, the
 * parent PEM and ProgramResolver, then resolves one overload through FunctionValidator and checks
 * arguments through FunctionParametersValidator, writing messages to validationdata. A resolved
 * program's type is kept in ProgramClass, which later drives IsProgram, GetValueToCompare and
 * GetDefinition.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;

using Jalnora.Common.Language.Parser.Resolvers;
using Jalnora.Common.Language.Parser.Validators;
using Jalnora.Common.Language.TypeInfo;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.TypeInfo;

using Jalnora.Common.Language.Datatypes;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Common.Language.Resources;

using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLFunction : BLObjectBase, IParserFunction, IValueRangeValue
	{
		/// <summary>
		/// Expected types that IsValidType still accepts while this node's Code is Error, covering
		/// both readings: WordBlanks for a program call and Boolean for a function call.
		/// </summary>
		const ExpressionType VALID_TYPES = ExpressionType.WordBlanks |
											ExpressionType.Boolean;

		/// <summary>
		/// Once validation has resolved a program, values compare by its object type
		/// (ProgramClass), otherwise by the name FunctionValidator reports.
		/// </summary>
		public virtual object GetValueToCompare()
		{
			if (this.IsProgram)
				return this.ProgramClass;
			return this.FunctionName;
		}

		/// <summary>
		/// Only function calls are looked up here; a resolved program or a missing Name yields
		/// null, which Validate treats as no function definition.
		/// </summary>
		protected virtual IOverloadMethodInfo GetDefinition(IParserData validationdata)
		{
			if (!this.IsProgram && this.Name != null)
			{
				ITypedObjectInfo baseClass = this.Base;
				return GetDefinition(baseClass, this.FunctionName, validationdata);
			}
			return null;
		}

		/// <summary>
		/// Null children are skipped, so a call written without parentheses serializes to its name
		/// alone.
		/// </summary>
		public override string SerializeToText(IParserData validationdata)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			if (this.Name != null)
				sb.Append(this.Name.SerializeToText(validationdata));
			if (this.OpenParenthesis != null)
				sb.Append(this.OpenParenthesis.SerializeToText(validationdata));
			if (this.Parameters != null)
				sb.Append(this.Parameters.SerializeToText(validationdata));
			if (this.CloseParenthesis != null)
				sb.Append(this.CloseParenthesis.SerializeToText(validationdata));
			return sb.ToString();
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			string modulePath;
			ModuleHelper.GetModulePath(this, out modulePath);
			// The flag is true only when the parent is a BLObjectPEM with NormalizeExpression off;
			// it is removed again right after Name is tokenized.
			validationdata.Context["TOKENIZE_NO_NORMALIZATION"] = Parent is BLObjectPEM blPem && !blPem.NormalizeExpression;
			// The module path is published only when Name is coded as WordBlanks, that is, as a
			// program name.
			bool shouldRemoveModuleFromContext = modulePath != null && this.Name.Code == ExpressionType.WordBlanks;
			if (shouldRemoveModuleFromContext)
				validationdata.Context.Add("Context_Object_Module_Path", modulePath);

			// Name is used without a null check, so it must be set before tokenizing; both context
			// entries are scoped to this call so they do not reach the parameters.
			this.Name.Tokenize(tokenhandler, validationdata);

			if (shouldRemoveModuleFromContext)
				validationdata.Context.Remove("Context_Object_Module_Path");
			validationdata.Context.Remove("TOKENIZE_NO_NORMALIZATION");

			this.OpenParenthesis?.Tokenize(tokenhandler, validationdata);
			this.Parameters?.Tokenize(tokenhandler, validationdata);
			this.CloseParenthesis?.Tokenize(tokenhandler, validationdata);
		}

		public override bool Validate(IParserData validationdata)
		{
			// Passing Error as the expected type also skips the final type check at the end of the
			// other overload.
			return this.Validate(validationdata, ExpressionType.Error);
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			bool ok = true;
			IOverloadMethodInfo defs = this.GetDefinition(validationdata);
			bool isProgram;

			// Both readings stay open when the expected type lacks WordBlanks or includes Boolean;
			// for example, WordBlanks|Boolean enters this branch, while WordBlanks alone goes
			// straight to the program reading.
			if ((expectedtype & ExpressionType.WordBlanks) == 0 ||
				 (expectedtype & ExpressionType.Boolean) != 0)
			{
				// Being the PEM expression of the parent forces a function reading unless Base
				// provides a module.
				if (this.Parent is IParserObjectPEM pem && pem.PEMExpression == this &&
					(!(this.Base is IModuleProvider mp) || !mp.HasModule))
				{
					isProgram = false;
				}
				else
				{
					// Otherwise it is a program if ProgramResolver accepts the name, or if no
					// function definition exists while importing with OnlyStandards.
					isProgram = ProgramResolver.IsValidProgram(validationdata, this, this.GetName()) ||
									(defs == null && validationdata.IsImporting && validationdata.OnlyStandards);
				}
			}
			else
			{
				isProgram = true;
			}

			// Name fits both a program and a function definition on a Base that is not a module
			// provider: the function wins, with a warning whose text depends on whether a rule is
			// being validated.
			if (isProgram &&
				((expectedtype & ExpressionType.WordBlanks) == 0 || (expectedtype & ExpressionType.Boolean) != 0) &&
				defs != null && !(this.Base is IModuleProvider))
			{
				if (validationdata.Context.ContainsKey("ValidatingRule"))
				{
					validationdata.WriteWarning(Row, CharPosition, Messages.FormatSRC0311_AmbiguityResolvedAsRule(FunctionName));
				}
				else
				{
					validationdata.WriteWarning(Row, CharPosition, Messages.FormatSRC0227_AmbiguityResolvedAsFunction(FunctionName));
				}

				this.Name.Tag = null; // Force a new resolution.
				isProgram = false;	  // Process as a function.
			}
			else if (isProgram)
			{
				IParserObjectBase replacementName = null;
				string replacementNameStr;
				// The resolved name node replaces the first prefix parameter for a prefixed name,
				// or Name itself otherwise.
				ok &= this.TryValidateProgram(validationdata, ref replacementName, out replacementNameStr);
				IParserPrefix prefix = this.Name as IParserPrefix;
				if (prefix != null)
					prefix.Parameters[0] = replacementName;
				else
					this.Name = replacementName;

				// The program definition is looked up with the resolved name string, and Code
				// WordBlanks marks the node as a program call.
				defs = this.GetProgramDefinition(validationdata, replacementNameStr);
				this.Code = ExpressionType.WordBlanks;

				// A KBObject tag is a single match whose Type becomes ProgramClass; a
				// ResolveResult tag while ok is still true means several objects matched, and all
				// of them are listed in an ambiguity error.
				KBObject program = Name.Tag as KBObject;
				if (program != null)
				{
					this.ProgramClass = program.Type;
				}
				else if (ok)	// Validated to have a single match.
				{
					ResolveResult multipleResults = Name.Tag as ResolveResult;
					if (multipleResults != null)
					{
						string kb = Messages.FormatConflictingObjectsListAdditionalInfo(string.Join(Messages.ListItemSeparator, multipleResults.Matches.Select(x => x.GetFullName())));
						validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0226_AmbiguityBetweenObjects(FunctionName, kb));
						ok = false;
					}
				}

				// For a data selector with no definition, a fresh ValidationData built on the same
				// model and parser type is used for the lookup.
				if (program is Jalnora.Elderen.Common.Objects.DataSelector)
				{
					if (defs == null)
					{
						Jalnora.Elderen.Language.Parser.ValidationData definitionData = new Jalnora.Elderen.Language.Parser.ValidationData(Guid.Empty);
						definitionData.Info = new ParserInfo(validationdata.Info.Model, validationdata.Info.Type);

						defs = this.GetProgramDefinition(definitionData);
					}

					// Skipping PEM wrappers, the nearest other ancestor must be an EXISTS logic
					// operation or sit directly under a FOR or LOAD command line; anywhere else a
					// data selector is an error.
					IParserObjectBase parent = this.Parent;
					while (parent is IParserObjectPEM)
						parent = parent.Parent;

					if (parent == null || ((!(parent is IParserLogicOperation) || parent.Token != (int)TokensIds.EXISTS) &&
										  (!(parent.Parent is IParserCommandLine) || (parent.Parent.Token != (int)TokensIds.FOR && parent.Parent.Token != (int)TokensIds.LOAD))))
					{
						validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0221_ExpressionIsDataselector(((Jalnora.Udm.Framework.Entity)program).Name));
						ok = false;
					}
				}
			}

			// Member is cleared before overload resolution, and the position is taken from Name,
			// which may have just been replaced, so messages point at the name.
			this.Member = null;
			this.Row = Name.Row;
			this.CharPosition = Name.CharPosition;

			// The function reading codes the node as Boolean and tokenizes the name as
			// WORD_WITH_BLANKS.
			if (!isProgram)
			{
				this.Code = ExpressionType.Boolean;
				this.Name.Token = (int)TokensIds.WORD_WITH_BLANKS;
			}

			// A missing function definition is an error only under OnlyStandards or for a rule,
			// and never when Base is DummyClassDefinition; a program with no definition is always
			// an error.
			if (!isProgram && defs == null &&
				(validationdata.OnlyStandards || this is IParserRule) &&
				!(this.Base is DummyClassDefinition))		// This exception must be for previous version where there was not ModulePEMResolver
			{
				if (this is IParserRule)
					validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0295_InvalidRule(FunctionName));
				else
					validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0294_InvalidFunction(FunctionName));
				ok = false;
			}
			else if (isProgram && defs == null)
			{
				validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0247_InvalidCallToObject(FunctionName));
				ok = false;
			}
			else
			{
				// In the remaining case a missing function definition is only a warning, and
				// overload resolution still runs with defs null.
				if (!isProgram && defs == null && !(this.Base is DummyClassDefinition))
				{
					validationdata.WriteWarning(Row, CharPosition, Messages.FormatSRC0294_InvalidFunction(FunctionName));
				}

				// IsValidCommand is handed over as a delegate, and the chosen overload is stored
				// in Member even when it is null.
				IMethodInfo found = FunctionValidator.TryGetOneDefinition(FunctionName, Row, CharPosition, this.Parameters,
																		  defs, isProgram, validationdata, this.IsValidCommand);
				this.Member = found;
				if (found != null)
				{
					if (found.Status == MemberStatus.Obsolete)
					{
						validationdata.WriteWarning(Row, CharPosition, Messages.FormatSRC0222_DeprecatedFunction(FunctionName));
					}
					// A command-only overload in a disallowed position is an error; otherwise a
					// return_last_parameter overload in a disallowed position goes to
					// OutputHelper, whose result decides whether ok drops.
					if (!this.IsValidCommand(found, validationdata))
					{
						ok = false;
						validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0220_ExpressionIsCommand(FunctionName));
					}
					else if (!this.IsValidLeftExpression(found, validationdata))
					{
						ok &= OutputHelper.WriteConversionErrorOrWarning(validationdata, Row, CharPosition,
							Messages.FormatSRC0203_CanOnlyBeAssign(this.FunctionName, OutputHelper.FormatStringNoLine(this.Parent)));
					}
				}

				// Arguments are not checked for a combined PEM; the context key is added only if
				// an outer call has not already set it and is removed only by the call that added
				// it, so nested calls keep the outermost value.
				if ((validationdata.Flags & ParserDataFlags.CombinedPEM) == 0)
				{
					ParserDataFlags prevFlags = validationdata.Flags;
					bool reset = false;
					if (!validationdata.Context.ContainsKey("Context_Function_Validation_Returns_Last_Parameter"))
					{
						reset = true;
						validationdata.Context.Add("Context_Function_Validation_Returns_Last_Parameter", ((prevFlags & ParserDataFlags.RevisableStatement) == 0));
					}

					// For the argument check only, RevisableStatement is cleared and
					// ProgramParameters added for program calls; the saved flags are restored
					// afterwards.
					if ((prevFlags & ParserDataFlags.RevisableStatement) != 0)
						validationdata.Flags &= ~ParserDataFlags.RevisableStatement;

					if (isProgram)
						validationdata.Flags |= ParserDataFlags.ProgramParameters;

					ok &= FunctionParametersValidator.ValidateParameters(FunctionName, Row, CharPosition, this.Parameters, found, validationdata);
					if (reset)
						validationdata.Context.Remove("Context_Function_Validation_Returns_Last_Parameter");
					validationdata.Flags = prevFlags;
				}
			}

			if (expectedtype != ExpressionType.Error)
			{
				// With an expected type given, the node itself is checked against it with no depth
				// limit (-1).
				IParserTypeInfo ti = new ParserTypeInfo(expectedtype);
				ok &= this.IsValidType(ti, 0, -1);
			}
			return ok;
		}

		/// <summary>
		/// Overloads without the iscommand modifier pass; command overloads need a PEM parent whose
		/// parent is a punctuated sentence, an element group insert, or an assignment while both
		/// RevisableStatement and StatementsCondition are set.
		/// </summary>
		private bool IsValidCommand(IMethodInfo mth, IParserData validationData)
		{
			if (!(mth is IMemberDefinition def && def.HasModifier("iscommand")))
				return true;

			return this.Parent is IParserObjectPEM &&
						 ((this.Parent.Parent is IParserAssignment &&
							(validationData.Flags & ParserDataFlags.RevisableStatement) != 0 &&
							(validationData.Flags & ParserDataFlags.StatementsCondition) != 0) ||
						  this.Parent.Parent is IParserPunctuatedSentence ||
						  this.Parent.Parent is IParserElementGroupInsert);
		}

		/// <summary>
		/// Overloads without return_last_parameter pass; otherwise a PEM parent is required, and
		/// for Rule, Function, ApiMethodRule, Web and ProcedureEvent parsers the call may not be an
		/// assignment under both RevisableStatement and StatementsCondition, and for Web and
		/// ProcedureEvent it may not sit directly in a punctuated sentence.
		/// </summary>
		private bool IsValidLeftExpression(IMethodInfo mth, IParserData validationData)
		{
			IMemberDefinition def = mth as IMemberDefinition;
			if (!(def != null && def.HasModifier("return_last_parameter")))
				return true;

			return this.Parent is IParserObjectPEM &&
						 (((validationData.Info.Type != ParserType.Rule && validationData.Info.Type != ParserType.Function && validationData.Info.Type != ParserType.ApiMethodRule && validationData.Info.Type != ParserType.Web && validationData.Info.Type != ParserType.ProcedureEvent) ||
							(!(this.Parent.Parent is IParserAssignment) ||
							 (validationData.Flags & ParserDataFlags.RevisableStatement) == 0 ||
							 (validationData.Flags & ParserDataFlags.StatementsCondition) == 0)) &&
						  ((validationData.Info.Type != ParserType.Web && validationData.Info.Type != ParserType.ProcedureEvent) ||
							 !(this.Parent.Parent is IParserPunctuatedSentence)));
		}

		private bool TryValidateProgram(IParserData validationdata, ref IParserObjectBase newName, out string newNameStr)
		{
			ParserDataFlags prevFlags = validationdata.Flags;
			// ProgramPrefix is set only around the resolver call and restored right after it.
			validationdata.Flags |= ParserDataFlags.ProgramPrefix;

			bool ok = ProgramResolver.TryValidateProgram(validationdata, this, this.GetName(), ref newName, out newNameStr);

			validationdata.Flags = prevFlags;

			// SRC0287 is written only when resolution failed but still produced a non-empty name;
			// a failure with an empty name writes nothing here.
			if (!ok && !string.IsNullOrEmpty(newNameStr))
				validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0287_InvalidCallableObject(FunctionName));
			return ok;
		}

		/// <summary>
		/// For a prefixed name the first prefix parameter is the program name, null when there are
		/// no parameters; any node that is not a word with blanks also gives null.
		/// </summary>
		private IParserWordWithBlanks GetName()
		{
			if (Name is IParserPrefix prefixed)
			{
				if (prefixed.Parameters == null || prefixed.Parameters.Count <= 0)
					return null;
				return prefixed.Parameters[0] as IParserWordWithBlanks;
			}
			return Name as IParserWordWithBlanks;
		}

		/// <summary>
		/// If this node fails the type, its parameters are checked one level deeper; -1 and -2 mean
		/// no depth limit, while, for example, level 0 with maxlevel 0 becomes 1 &gt; 0 and skips
		/// the parameters.
		/// </summary>
		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			bool ok = this.IsValidType(typeinfo, currentlevel, maxlevel);
			currentlevel++;
			if (!ok && this.Parameters != null)
			{
				if (maxlevel == -1 || maxlevel == -2 ||
					 currentlevel <= maxlevel)
					ok = this.Parameters.ValidateType(typeinfo, currentlevel, maxlevel);
			}
			return ok;
		}


		private Guid m_ObjectClass = Guid.Empty;

		private IOverloadMethodInfo GetDefinition(ITypedObjectInfo baseClass, string name,
													 IParserData validationdata)
		{
			return FunctionValidator.TryGetDefinition(this.Parent, baseClass, name, validationdata);
		}

		protected IOverloadMethodInfo GetProgramDefinition(IParserData validationdata)
		{
			return GetProgramDefinition(validationdata, this.FunctionName);
		}
		/// <summary>
		/// A Base that provides a module is asked for the named item; any other Base gets the
		/// default program definition.
		/// </summary>
		protected virtual IOverloadMethodInfo GetProgramDefinition(IParserData validationData, string itemName)
		{
			ITypedObjectInfo baseClass = this.Base;
			if (baseClass is IModuleProvider mp && mp.HasModule)
				return this.GetDefinition(baseClass, itemName, validationData);
			return this.GetDefaultProgramDefinition(baseClass, validationData);
		}

		protected virtual IOverloadMethodInfo GetDefaultProgramDefinition(ITypedObjectInfo baseClass, IParserData validationData)
		{
			// The default program definition is the member named udp on the Base type.
			return this.GetDefinition(baseClass, "udp", validationData);
		}

		protected bool IsProgram
		{
			get { return this.ProgramClass != Guid.Empty; }
		}
		/// <summary>
		/// Set only in Validate, from the Type of a single resolved KBObject.
		/// </summary>
		protected Guid ProgramClass
		{
			get { return this.m_ObjectClass; }
			set { this.m_ObjectClass = value; }
		}


		/// <summary>
		/// Passes when Default is expected, when the base type check passes, or when the node is
		/// still coded Error and one of VALID_TYPES is expected.
		/// </summary>
		protected bool IsValidType(IParserTypeInfo typeInfo, int currentlevel, int maxlevel)
		{
			return (typeInfo.ExpectedType & ExpressionType.Default) != 0 ||
					base.ValidateType(typeInfo, currentlevel, maxlevel) ||
					(this.Code == ExpressionType.Error && (typeInfo.ExpectedType & VALID_TYPES) != 0);
		}

		protected string FunctionName
		{
			// Recomputed by FunctionValidator on every access, so it follows any change to Name.
			get { return FunctionValidator.GetName(this); }
		}

		#region Constructors
		public BLFunction()
			: base()
		{
		}

		/// <summary>
		/// Each child is created from the parse data and given this node as Parent; a Parameters
		/// result that is not a collection becomes null.
		/// </summary>
		public BLFunction(Jalnora.Architecture.Language.Parser.Data.Function function)
			: base(function)
		{

			this.Name = FactoryManager.Factory.CreateObject(function.Name);
			if (this.Name != null)
				this.Name.Parent = this;

			this.OpenParenthesis = FactoryManager.Factory.CreateObject(function.OpenParenthesis);
			if (this.OpenParenthesis != null)
				this.OpenParenthesis.Parent = this;

			this.Parameters = FactoryManager.Factory.CreateObject(function.Parameters)
									 as IParserObjectBaseCollection;
			if (this.Parameters != null)
				this.Parameters.Parent = this;

			this.CloseParenthesis = FactoryManager.Factory.CreateObject(function.CloseParenthesis);
			if (this.CloseParenthesis != null)
				this.CloseParenthesis.Parent = this;
		}

		/// <summary>
		/// Copies another function node by cloning each child through the factory and reparenting
		/// the clones to this node.
		/// </summary>
		internal BLFunction(IParserFunction function)
			: base(function)
		{
			this.Name = FactoryManager.Factory.Clone(function.Name);
			if (this.Name != null)
				this.Name.Parent = this;

			this.OpenParenthesis = FactoryManager.Factory.Clone(function.OpenParenthesis);
			if (this.OpenParenthesis != null)
				this.OpenParenthesis.Parent = this;

			this.Parameters = FactoryManager.Factory.Clone(function.Parameters)
								  as IParserObjectBaseCollection;
			if (this.Parameters != null)
				this.Parameters.Parent = this;

			this.CloseParenthesis = FactoryManager.Factory.Clone(function.CloseParenthesis);
			if (this.CloseParenthesis != null)
				this.CloseParenthesis.Parent = this;
		}
		#endregion Constructors

		#region IParserFunction Members

		public IParserObjectBase Name
		{
			get { return this.m_Name; }
			set { this.m_Name = value; }
		}

		public IParserObjectBase OpenParenthesis
		{
			get { return this.m_OpenParenthesis; }
			set { this.m_OpenParenthesis = value; }
		}

		public IParserObjectBaseCollection Parameters
		{
			get { return this.m_Parameters; }
			set { this.m_Parameters = value; }
		}

		public IParserObjectBase CloseParenthesis
		{
			get { return this.m_CloseParenthesis; }
			set { this.m_CloseParenthesis = value; }
		}

		/// <summary>
		/// Type whose definitions function calls are resolved against; being an IModuleProvider
		/// also changes program lookup and the ambiguity rule.
		/// </summary>
		public ITypedObjectInfo Base { get; set; }

		/// <summary>
		/// Overload chosen by the last Validate, or null when none matched.
		/// </summary>
		public IMemberInfo Member { get; set; }

		#endregion

		#region Private Fields

		private IParserObjectBase m_Name;
		private IParserObjectBase m_OpenParenthesis;
		private IParserObjectBaseCollection m_Parameters;
		private IParserObjectBase m_CloseParenthesis;

		#endregion Private Fields
	}
}
