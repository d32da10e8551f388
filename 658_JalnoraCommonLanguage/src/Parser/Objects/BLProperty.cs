/*
 * Resolves a property or event name written after a base object to a member of the model, and
 * records on the object the expression code, token, id and tag that fit the kind of member found.
 * Validate runs the base validation first. It then rejects a name with no base under
 * standards-only parsing or inside an enum expression. Otherwise it asks the data type provider
 * for members, groups them by expression type to detect conflicts, and lets PEMResolver pick one.
 * Tokenize and ValidateType only read what Validate stored, so Validate must run before them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Common.Language.Datatypes;
using Jalnora.Common.Language.Parser.Resolvers;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;

using OMessages = Jalnora.Common.Language.Resources.Messages;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLProperty : BLWordWithId, IParserProperty
	{
		/// <summary>
		/// Types that an unresolved property (Code None) may still satisfy in ValidateType; a match
		/// on either bit is enough.
		/// </summary>
		private const ExpressionType VALID_TYPE = ExpressionType.Image | ExpressionType.Module;
		private const ExpressionType DEFAULT_TYPE = ExpressionType.Dialog;

		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, ExpressionType.None);
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			// A Metadata expectation means the name is looked up as an event member rather than a
			// variable; this changes both the lookup kind and the error messages.
			bool isCommand = (expectedtype == ExpressionType.Metadata);

			// The defaults are set before base validation, so a name that resolves to nothing
			// keeps the Dialog code and the property-name token.
			Code = ExpressionType.Dialog;
			Token = Core.Tokens.PROP_NAME;

			bool valid = base.Validate(validationdata, expectedtype);

			// Without a base there is nothing to look the name up in. Under standards-only
			// parsing, or inside an enum expression, this is an error and validation stops before
			// the model is queried.
			if (this.Base == null && (validationdata.OnlyStandards || ParentResolver.ParentPEMIsEnumExpression(this.Parent)))
			{
				valid = false;
				validationdata.WriteError(this.Row, this.CharPosition, isCommand
					? OMessages.FormatSRC0233_UnknownEventName(this.Text)
					: OMessages.FormatSRC0216_InvalidProperty(this.Text));
				return valid;
			}

			// Member lookup needs a model; without one, only the base validation result is
			// returned.
			if (validationdata.Info.Model != null)
			{
				PEMType pemType = isCommand ? PEMType.Member : PEMType.Variable;
				//Dictionary cntainig one member for each expression type. If we have members of different expresions, we have an error
				// e.g. Property("Control") 
				var membersByExpressionType = new Dictionary<ExpressionType, IMemberInfo>();
				// Union of the expression types for which a member was found; it is used as a
				// dictionary key, so it selects a member only when a single bit remains.
				ExpressionType validTypes = ExpressionType.None;
				

				// Members with no modifier are searched first; family-constructor members are
				// searched only when that pass found nothing, because the loop breaks once the
				// dictionary is non-empty.
				foreach (PEMModifier modifier in new PEMModifier[] { PEMModifier.None, PEMModifier.FamilyConstructor })
				{
					foreach (var member in DataTypeProvider.GetProvider(validationdata.Info.Model).FindMember(Base, Text, pemType, modifier, PEMFlags.All))
					{
						var expressionType = ExpressionType.None;
						IMemberInfo memberForDictionary = member;

						// A method parameter wrapper found while the current member is a method is
						// replaced by a property wrapper for its owner program, so it counts as a
						// Program match.
						if (member is ParmMethodWrapper && this.Member.PEMType == PEMType.Method)
						{
							//Property("title") 
							memberForDictionary = new ProgramPropertyWrapper(validationdata, ((ParmMethodWrapper)member).Owner.Program);
							expressionType = ExpressionType.Program;
						}
						else if (member is ProgramPropertyWrapper)
						{
							expressionType = ExpressionType.Program;
						}
						else if (member is ModuleClassDefinition)
						{
							expressionType = ExpressionType.Module;
						}
						else if(member is DomainPropertyWrapper)
						{
							expressionType = ExpressionType.Domain;
						}
						else if(member is BusinessPropertyWrapper)
						{
							expressionType = ExpressionType.Business;
						}
						else if(member is ImagePropertyWrapper)
						{
							expressionType = ExpressionType.Image;
						}
						// A second member of an already-seen known type makes the name invalid.
						// Repeated members that fit no listed type (None) are tolerated, and the
						// first member seen stays in the dictionary.
						if (membersByExpressionType.ContainsKey(expressionType))
						{
							if (expressionType != ExpressionType.None)
							{
								valid = false;
							}
						}
						else
						{
							membersByExpressionType.Add(expressionType, memberForDictionary);
							validTypes |= expressionType;
						}
					}
					if (membersByExpressionType.Count > 0)
					{
						break;
					}
				}
				ExpressionType selectedType;
				// The resolver sees every found type when nothing specific or a Boolean is
				// expected, and otherwise only the types matching the expectation. For example, if
				// Program and Domain are found and Domain is expected, it is offered Domain alone;
				// any type it selects replaces the union.
				if (PEMResolver.TryResolveAmbiguity(this, validationdata, expectedtype == ExpressionType.None || expectedtype == ExpressionType.Boolean ? validTypes : validTypes & expectedtype, out selectedType))
				{
					validTypes = selectedType;
				}
				// The lookup by combined flags hits only when one type remains; Program|Domain
				// left unresolved gives null and falls to the default case, which traces the
				// conflict.
				IMemberInfo info = membersByExpressionType.ContainsKey(validTypes) ? membersByExpressionType[validTypes] : null;
				// A dummy base accepts any name as a variable.
				if (info == null && this.Base is DummyClassDefinition)
				{
					info = new DummyPropertyDefinition(PEMType.Variable);
				}

				// While importing under standards-only parsing, a name with no member at all may
				// still be a program reference; it is checked by ProgramResolver and then looked
				// up by the program's name as a variable.
				if (info == null && membersByExpressionType.Count == 0 && validationdata.IsImporting && validationdata.OnlyStandards)
				{
					IParserObjectBase programobject = null;
					string programname;
					if (ProgramResolver.TryValidateProgram(validationdata, this, this, ref programobject, out programname))
					{
						info = DataTypeProvider.GetProvider(validationdata.Info.Model).FindFirstMember(this.Base, programname, PEMType.Variable, PEMModifier.None, PEMFlags.All);
						if (info is ProgramPropertyWrapper)
							validTypes = ExpressionType.Program;
					}
				}

				// Each resolved kind sets the Code, Token, Id and Tag that Tokenize later switches
				// on.
				switch (validTypes)
				{
					case ExpressionType.Program:
						{
							KBObject program = ((ProgramPropertyWrapper)info).Current;

							// External objects get their own code and token. Other programs are
							// classed as callable or linkable, and if neither applies, Code keeps
							// its earlier value.
							if (program.Type == ObjClass.ExternalObject)
							{
								this.Code = ExpressionType.ExternalCorrelative;
								this.Token = Core.Tokens.EXTERNAL_PROGRAM_NAME;
							}
							else
							{
								if (validationdata.IsValidCallableType(program.Type))
								{
									this.Code = ExpressionType.Program;
								}
								else if (validationdata.IsValidLinkableType(program.Type))
								{
									this.Code = ExpressionType.CallableProgram;
								}
								this.Token = Core.Tokens.INTERNAL_PROGRAM_NAME;
							}
							if (program != null)
							{
								this.Id = program.Id;
							}
							this.Tag = program;
							// When the context flag asks for a base transaction, any program that
							// is not a transaction is rejected.
							if (validationdata.Context.TryGetValue("Context_Resolve_Trn_Base", out object value) && (bool)value && program.Type != ObjClass.Transaction)
							{
								validationdata.WriteError(this.Row, this.CharPosition, OMessages.FormatSRC0310_ExpectingBaseTransaction(this.Text));
								valid = false;
							}
							break;
						}
					case ExpressionType.Module:
						Module coverage = ((ModuleClassDefinition)info).Current;
						this.Code = validTypes;
						this.Token = Core.Tokens.INTERNAL_PROGRAM_NAME;
						this.Id = coverage.Id;
						this.Tag = coverage;
						break;
					case ExpressionType.Domain:
						Domain dom = ((DomainPropertyWrapper)info).Current;
						this.Code = validTypes;
						this.Token = Core.Tokens.DOMAIN_NAME;
						this.Id = dom.Id;
						this.Tag = dom;
						break;
					case ExpressionType.Business:
						KBObject bc = ((BusinessPropertyWrapper)info).Current;
						this.Code = validTypes;
						this.Token = Core.Tokens.CONDITION_NAME;
						this.Id = bc.Id;
						this.Tag = bc;
						break;
					case ExpressionType.Image:
						KBObject img = ((ImagePropertyWrapper)info).Current;
						this.Code = validTypes;
						// Image and Business share the condition-name token; Tokenize tells them
						// apart by Code.
						this.Token = Core.Tokens.CONDITION_NAME;
						this.Id = img.Id;
						this.Tag = img;
						break;
					default:
						// Transaction levels keep the Dialog code but get the level token, with
						// the level's Guid kept as the tag for tokenizing.
						TransactionLevelClassDefinition level = info as TransactionLevelClassDefinition;
						if (level != null)
						{
							this.Token = Core.Tokens.TRNLEVEL;
							this.Tag = level.Level.Guid;
						}
						// A null member with entries in the dictionary means several types matched
						// and none was selected. This is only traced here, and the missing member
						// then fails validation below under standards-only parsing.
						if (info == null && membersByExpressionType.Count > 0)
						{
							TraceManager.Info("[PARSER] Ambiguous expression '" + NameHelper.GetExpressionText(this) +
										   "', confict found for expressions of type: " +
										   string.Join(",", membersByExpressionType.Keys.ToArray()));
						}
						break;
				}

				this.Member = info;
				// Under standards-only parsing, the member must exist and be of the requested kind
				// (variable or member); otherwise the earlier result stands.
				valid = (((this.Member != null && this.Member.PEMType == pemType) || !validationdata.OnlyStandards) && valid); // If there is at least one member for the current expression

				// Unresolved names are allowed with a warning only when non-standard expressions
				// are enabled.
				if (this.Member == null && !validationdata.OnlyStandards)
				{
					validationdata.WriteWarning(this.Row, this.CharPosition, OMessages.FormatSRC0224_NonStandardExpressionsEnabled(this.Text));
				}
				else
				{
					IBCMemberInfo bcMember = this.Member as IBCMemberInfo;
					// Members tied to an attribute are tokenized as an attribute name with that
					// attribute's id, overriding the token set above.
					if (bcMember != null && bcMember.AttributeId > 0)
					{
						this.Token = Core.Tokens.ATTRIB_NAME;
						this.Id = bcMember.AttributeId;
					}
				}

				if (!valid)
				{
					// The message follows the lookup kind: invalid property for variables, unknown
					// event for members.
					validationdata.WriteError(this.Row, this.CharPosition, pemType == PEMType.Variable ? OMessages.FormatSRC0216_InvalidProperty(this.Text) : OMessages.FormatSRC0233_UnknownEventName(this.Text));
				}
				else if (this.Member != null && this.Member.Status == MemberStatus.Deprecated)
				{
					validationdata.WriteWarning(this.Row, this.CharPosition, pemType == PEMType.Variable ? OMessages.FormatSRC0223_DeprecatedProperty(this.Text) : OMessages.FormatSRC0308_DeprecatedEvent(this.Text));
				}
			}

			return valid;
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			// Emits a token sequence chosen by the Token that Validate set.
			switch (this.Token)
			{
				case Core.Tokens.INTERNAL_PROGRAM_NAME:
				case Core.Tokens.EXTERNAL_PROGRAM_NAME:
					// Program tokens are preceded by a source-name token, which carries the
					// object's class id when one is known and otherwise its type name with id 0.
					KBObject program = (KBObject)this.Tag;
					int sourceid;
					if (validationdata.TryGetObjectClass(program, out sourceid))
					{
						tokenhandler.SetToken(Core.Tokens.SOURCE_NAME, this.Row, this.CharPosition, null, sourceid);
					}
					else
					{
						tokenhandler.SetToken(Core.Tokens.SOURCE_NAME, this.Row, this.CharPosition, program.Type.ToString(), 0);
					}
					base.Tokenize(tokenhandler, validationdata);
					break;
				case Core.Tokens.TRNLEVEL:
					// Transaction levels emit a Structure object-name token and the level Guid
					// text instead of the base tokens, followed by any trailing blanks.
					tokenhandler.SetToken(Core.Tokens.OBJECT_NAME, this.Row, this.CharPosition, PartType.Structure.ToString());
					tokenhandler.SetToken(this.Token, this.Row, this.CharPosition, this.Tag.ToString());
					if (this.Blanks != null)
					{
						this.Blanks.Tokenize(tokenhandler, validationdata);
					}
					break;
				case Core.Tokens.DOMAIN_NAME:
					base.Tokenize(tokenhandler, validationdata);
					break;
				case Core.Tokens.CONDITION_NAME:
					// Images are tokenized like programs; businesses get a source-name token with
					// the object's type.
					if (this.Code == ExpressionType.Image)
						goto case Core.Tokens.EXTERNAL_PROGRAM_NAME;
					if (this.Code == ExpressionType.Business)
					{
						tokenhandler.SetToken(Core.Tokens.SOURCE_NAME, this.Row, this.CharPosition, ((KBObject)this.Tag).Type.ToString());
					}
					base.Tokenize(tokenhandler, validationdata);
					break;
				default:
					// When the tokenizer supports redundancy, the name is emitted as a plain
					// property name with id 0, and then the validated token and id are restored so
					// later passes still see them.
					int previous = this.Token;
					int previousid = this.Id;

					if (tokenhandler.SupportsRedundancy)
					{
						this.Token = Core.Tokens.PROP_NAME;
						this.Id = 0;
					}

					base.Tokenize(tokenhandler, validationdata);

					if (tokenhandler.SupportsRedundancy)
					{
						this.Token = previous;
						this.Id = previousid;
					}
					break;
			}
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			var methodMember = this.Member as IMemberDefinition;
			// Members with the iscallable modifier are valid exactly where a Program is expected,
			// and the base check is skipped.
			if (methodMember != null && methodMember.HasModifier("iscallable"))
			{
				return (typeinfo.ExpectedType & ExpressionType.Program) != ExpressionType.None;
			}
			return base.ValidateType(typeinfo, currentlevel, maxlevel) || (this.Code == ExpressionType.None && (typeinfo.ExpectedType & VALID_TYPE) != ExpressionType.None);
		}

		//Base is used to identify the collection of properties to which the current one belongs to.
		//For method argumets, properties, etc the Base is a complex data type or an object
		//e.g 
		//	MyCustomer.Name = Value
		// MyCustomer is the Base
		public ITypedObjectInfo Base { get; set; }

		/// <summary>
		/// Member chosen in Validate; it is null when none was found or when several conflicted
		/// without resolution.
		/// </summary>
		public IMemberInfo Member { get; set; }

		public BLProperty() : base() { }
		public BLProperty(Jalnora.Architecture.Language.Parser.Data.Property property) : base(property) { }
		internal BLProperty(IParserProperty property) : base(property) { }
	}
}
