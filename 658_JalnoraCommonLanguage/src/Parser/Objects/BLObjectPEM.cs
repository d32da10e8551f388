/*
 * Represents a target, a punctuation token and a member expression (text such as "a.b") as one
 * node of a parsed expression tree. It validates, tokenizes and serializes that node by delegating
 * to its three child nodes. Validation runs in order: TryValidateTarget resolves the target
 * against a set of candidate expression kinds, TryValidateExpression checks the punctuation and
 * member against the resolved kind, and Code is then chosen from the kinds of target and member.
 * Ambiguous results are narrowed by warnings or resolver calls, and targets that cannot be
 * resolved may fall back to control or non-standard handling. While importing, a target that names
 * a module path can be replaced by a placeholder; TryValidateExpression places its path in the
 * parser context while the member is validated.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Language.Parser;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Common.Language.Parser.Resolvers;
using Jalnora.Common.Language.Parser.Validators;
using Jalnora.Common.Language.Resources;
using ExpressionType = Jalnora.Architecture.Language.ExpressionType;

namespace Jalnora.Common.Language.Parser.Objects
{
	/// <summary>
	/// Implementacion de la estructura de pem
	/// </summary>
	internal class BLObjectPEM : BLObjectBase, IValueRangeValue, IParserObjectPEM, IPEMInfo
	{
		#region Constants
		/// <summary>
		/// Expected kinds that ValidateType accepts for a node whose Code is still None, meaning
		/// typed validation has not yet set a specific kind.
		/// </summary>
		private const ExpressionType VALID_TYPES = ExpressionType.Attribute | ExpressionType.AttributeMember | ExpressionType.QualifiedAttribute;
		/// <summary>
		/// Candidate target kinds that TryValidateTarget uses when the caller expects no particular
		/// kind.
		/// </summary>
		private const ExpressionType DEFAULT_TARGET_TYPES = (ExpressionType)23795596287L;
		/// <summary>
		/// Kinds tried one at a time by TryValidateTarget when the target does not validate
		/// directly. Each kind whose member expression validates is OR-ed into the result, so
		/// several can survive together as a combined flag.
		/// </summary>
		private static readonly ExpressionType[] enumValues = { ExpressionType.Program, ExpressionType.Procedure, ExpressionType.Variable };
		#endregion

		#region Properties
		private bool m_NormalizeExpression = true;
		/// <summary>
		/// Setting this also sets it on the parent when the parent is a BLObjectPEM. The value
		/// therefore climbs through every enclosing PEM node until a parent of another type is
		/// reached.
		/// </summary>
		internal bool NormalizeExpression
		{
			get { return m_NormalizeExpression; }
			set
			{
				m_NormalizeExpression = value;
				BLObjectPEM _pem = Parent as BLObjectPEM;
				if (_pem != null)
					_pem.NormalizeExpression = m_NormalizeExpression;
			}
		}
		#endregion

		#region IParserObject Members
		/// <summary>
		/// A null part adds nothing, because the null-conditional yields null and string
		/// concatenation treats null as empty. For example, target "a", punctuation "." and
		/// expression "b" give "a.b".
		/// </summary>
		public override string SerializeToText(IParserData validationdata)
		{
			return Target?.SerializeToText(validationdata) + Punctuation?.SerializeToText(validationdata) + PEMExpression?.SerializeToText(validationdata);
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			Target?.Tokenize(tokenhandler, validationdata);

			// The import placeholder target emits no tokens, and its punctuation is skipped with
			// it, so the imported form tokenizes as the member expression alone.
			if (!(Target is DummyImportModuleObject))
				Punctuation?.Tokenize(tokenhandler, validationdata);

			PEMExpression?.Tokenize(tokenhandler, validationdata);
		}

		public override bool Validate(IParserData validationdata)
		{
			bool _result = Validate(validationdata, ExpressionType.None);
			// This runs on the Code set by the typed Validate call above. A program-like result is
			// rejected when the flags mark a data-provider context in which programs are not
			// allowed.
			if (Code == ExpressionType.Module || Code == ExpressionType.Program || Code == ExpressionType.DataProvider)
			{
				if ((validationdata.Flags & ParserDataFlags.DataProvider) != 0 && (validationdata.Flags & ParserDataFlags.AllowPrograms) == 0)
				{
					validationdata.WriteError("Invalid program expression");
					_result = false;
				}
			}
			return _result;
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			// Stored so that TryValidateExpression validates the member as an event name, whatever
			// kind the target resolves to.
			IsEventName = expectedtype == ExpressionType.Event;
			using (new TypeInfoFactory())
			{
				bool _result = true;
				// A PEM that lacks either side is invalid, and its Code is left unchanged.
				if (Target == null || PEMExpression == null)
				{
					_result = false;
				}
				else
				{
					// The target is resolved with a separate ValidationData built from the
					// caller's, with these flag changes applied. The member is validated further
					// down with the caller's own validationdata.
					ValidationData _pemvaldata = new ValidationData(validationdata);
					// Se agrega ReadOnly, si la variable no existe no crea un error de validación. Se crea en el resolve
					_pemvaldata.Flags |= ParserDataFlags.OnlyStandards | ParserDataFlags.ReadOnly;
					_pemvaldata.Flags &= (~ParserDataFlags.ReadOnlyWarning);

					// VER EL PREFIJO
					object _prefixer_root = null;
					// The resolve-base context entry is passed along so that TryValidateTarget can
					// read it when deciding whether to restrict the target kinds.
					if (validationdata.Context.TryGetValue(ParserDataContextItems.Context_Resolve_Trn_Base, out _prefixer_root))
					{
						_pemvaldata.Context.Add(ParserDataContextItems.Context_Resolve_Trn_Base, _prefixer_root);
					}

					bool _IsValidTarget;
					ExpressionType _conflictTypes;
					// Non-standard support is the inverse of the caller's OnlyStandards, even
					// though the data passed in here always has OnlyStandards set.
					ExpressionType _returnedType = TryValidateTarget(_pemvaldata, !validationdata.OnlyStandards, expectedtype, out _conflictTypes, out _IsValidTarget);
					// None means that no candidate kind validated for the target.
					if (_returnedType == ExpressionType.None)
					{
						if (validationdata.Info.Type == ParserType.Genexus)
						{
							IPEMInfo _objinfo = Target as IPEMInfo;
							// If the target's type has an "item" method and the member is not
							// already an item call, the text is parsed again with ".item(0)"
							// inserted. For example, "Coll" "." "Name" becomes
							// "Coll.item(0).Name". On success, Target is replaced by the target
							// part of the new structure and its Code becomes the resolved kind.
							if (_objinfo != null && DataTypeProvider.GetProvider(validationdata.Info.Model).FindFirstMember(_objinfo.Base, "item", PEMType.Method) != null)
							{
								IParserFunction _func = PEMExpression as IParserFunction;
								if (_func == null || !string.Equals(FunctionValidator.GetName(_func), "item", StringComparison.OrdinalIgnoreCase))
								{
									string _kb = string.Format("{0}.item(0){1}{2}", Target, Punctuation, PEMExpression);
									ParserManager _parser = new ParserManager();
									if (_parser.Validate(validationdata.Info, _kb))
									{
										Target = _parser.WrappedStructure;
										IParserObjectBaseCollection _coll = Target as IParserObjectBaseCollection;
										if (_coll != null)
											Target = ((IList<IParserObjectBase>)_coll)[0];
										IParserObjectPEM _itempem = Target as IParserObjectPEM;
										if (_itempem != null)
											Target = _itempem.Target;
										_returnedType = Target.Code;
									}
								}
							}

							// For the parser type tested above, a target that is still unresolved
							// is treated as non-standard.
							if (_returnedType == ExpressionType.None)
							{
								_returnedType = ExpressionType.NonStandards;
							}
						}

						// When non-standard expressions are allowed, a target whose conflicting
						// kinds include Control, or are empty, is accepted as a control and a
						// warning is written. This overrides the NonStandards value set just
						// above.
						if (!validationdata.OnlyStandards)
						{
							string _preStr = NameHelper.GetExpressionText(Target);
							if ((_conflictTypes.HasFlag(ExpressionType.Control)) || _conflictTypes == ExpressionType.None)
							{
								// For attribute or variable names, the warning quotes the whole
								// expression as well as the target text.
								if (Target is IParserAttributeName || Target is IParserVariableName)
								{
									validationdata.WriteWarning(Row, CharPosition, Messages.FormatSRC0225_NonStandardExpressionsEnabled_ValidateAsControl(
										OutputHelper.FormatStringNoLine(this),
										_preStr));
								}
								else
								{
									validationdata.WriteWarning(Row, CharPosition, Messages.FormatSRC0224_NonStandardExpressionsEnabled(_preStr));
								}
								_returnedType = ExpressionType.Control;
							}
						}
					}
					else if (_returnedType == (ExpressionType.Transaction | ExpressionType.Control))
					{
						// A target that could be either a transaction or a control is resolved as
						// a control, with a warning.
						validationdata.WriteWarning(Row, CharPosition, Messages.FormatSRC0309_AmbiguityResolvedAsControl(Target.ToString()));
						_returnedType = ExpressionType.Control;
					}
					else if (_returnedType == (ExpressionType.Program | ExpressionType.Member))
					{
						ExpressionType _withinAmbiguity;
						// If PEMResolver cannot decide, the combined Program|Member flag is passed
						// on unchanged to TryValidateExpression.
						if (PEMResolver.TryResolveAmbiguity(this, validationdata, expectedtype, out _withinAmbiguity))
							_returnedType = _withinAmbiguity;
					}

					// isValidTarget is false here, so the target is validated again, this time
					// with the caller's validation data.
					_result = _result && TryValidateExpression(validationdata, _returnedType, expectedtype, false);

					// A module target with no id takes the id of the module that owns the object
					// the member resolved to.
					if(_result && Target is IParserAttributeName attr && Target.Code == ExpressionType.Module && attr.Id == 0)
					{
						KBObject target = PEMExpression.Tag as KBObject;
						if (target != null)
						{
							KBObject module = target.Module;
							attr.Id = module.Id;
						}
					}
					// On success, a name-and-alias token on an attribute target is rewritten as a
					// plain attribute token. The Code choice below tests for that token.
					if (_result && Target is IParserAttributeName _attName && _attName.Token == ParserConstants.TOKEN_NameandAlias)
					{
						_attName.Token = ParserConstants.TOKEN_Attribute;
					}
					// These checks apply only to the outermost PEM. A member marked "iscallable"
					// is allowed only where a program is expected, and a member resolving to an
					// image only where a member is expected.
					if (_result && !(Parent is IParserObjectPEM))
					{
						IParserObjectBase _pemexp = PEMExpression;
						IPEMInfo _pemexpinfo = _pemexp as IPEMInfo;
						IMemberDefinition _membid = _pemexpinfo != null ? _pemexpinfo.Member as IMemberDefinition : null;
						_result = _membid == null || !_membid.HasModifier("iscallable") || (expectedtype & ExpressionType.Program) != 0;
						if (!_result)
						{
							validationdata.WriteError(Row, CharPosition, Messages.SRC0270_InvalidCallableObjectExpression);
						}
						else if (PEMExpression.Tag is Jalnora.Elderen.Common.Objects.Image && ((expectedtype & ExpressionType.Member) == 0))
						{
							validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0240_UnexpectedImage(OutputHelper.FormatStringNoLine(this)));
							_result = false;
						}
					}

					// An attribute target gives QualifiedAttribute when the member is an
					// attribute, and AttributeMember otherwise. Because && binds tighter than ||,
					// the next test means either a prefix, program, data provider, transaction or
					// member target with an attribute member, or a module target with a member of
					// one of the listed kinds; those take the member's Code. Other successful
					// cases become NonStandards, and failed ones keep their Code.
					if (Target.Token == ParserConstants.TOKEN_Attribute)
						Code = PEMExpression.Code == ExpressionType.Attribute ? ExpressionType.QualifiedAttribute : ExpressionType.AttributeMember;
					else if ((Target.Token == ParserConstants.TOKEN_Prefix || Target.Code == ExpressionType.Program || Target.Code == ExpressionType.DataProvider || Target.Code == ExpressionType.Transaction || Target.Code == ExpressionType.Member)
							&& PEMExpression.Code == ExpressionType.Attribute || 
						(Target.Code == ExpressionType.Module && (PEMExpression.Code == ExpressionType.Program || PEMExpression.Code == ExpressionType.DataProvider || PEMExpression.Code == ExpressionType.Transaction || PEMExpression.Code == ExpressionType.Module || PEMExpression.Code == ExpressionType.Member)))
						Code = PEMExpression.Code;
					else if (_result)
						Code = ExpressionType.NonStandards;
				}

				return _result;
			}
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			bool _result = false;
			ExpressionType _expectedType = typeinfo.ExpectedType;
			// When a program is expected, a member marked "iscallable" satisfies the check
			// immediately.
			if ((typeinfo.ExpectedType & ExpressionType.Program) != 0)
			{
				IMemberDefinition _membid = (PEMExpression as IPEMInfo)?.Member as IMemberDefinition;
				if (_membid != null)
				{
					_result = _membid.HasModifier("iscallable");
				}

				typeinfo.ExpectedType |= ExpressionType.Program;
			}

			if (!_result)
			{
				// The fallbacks are tried in order: non-standards expected, the target accepts the
				// type, the base check, or a node that is not yet typed while an attribute-like
				// kind is expected.
				_result = ((typeinfo.ExpectedType & ExpressionType.NonStandards) != 0) || (Target != null && Target.ValidateType(typeinfo, currentlevel, maxlevel) || base.ValidateType(typeinfo,currentlevel,maxlevel) || Code == ExpressionType.None && (typeinfo.ExpectedType & VALID_TYPES) != 0);
			}
			// Restores ExpectedType as it was on entry, so the caller's type info is not changed
			// by the checks above.
			typeinfo.ExpectedType = _expectedType;

			return _result;
		}

		/// <summary>
		/// Computed from the member's definition type. It is null when the member expression is not
		/// an IPEMInfo or has no member, and assigning to it has no effect.
		/// </summary>
		public ITypedObjectInfo Base
		{
			get
			{
				ITypedObjectInfo _type = null;
				IPEMInfo _objprop = PEMExpression as IPEMInfo;
				if (_objprop != null)
				{
					_type = (_objprop.Member == null) ? null : _objprop.Member.Type;
				}
				return _type;
			}
			set { }
		}

		/// <summary>
		/// Taken from the member expression, or null when that expression is not an IPEMInfo.
		/// </summary>
		public IMemberInfo Member
		{
			get
			{
				IPEMInfo _objprop = PEMExpression as IPEMInfo;
				if (_objprop != null)
				{
					return _objprop.Member;
				}
				return null;
			}
			set { }
		}
		#endregion

		#region Constructors
		public BLObjectPEM() { }
		/// <summary>
		/// Builds each child from its data object through the factory and makes this node its
		/// parent. A part that the factory leaves null stays null.
		/// </summary>
		public BLObjectPEM(ObjectPEM objectpem) : base(objectpem)
		{
			Target = FactoryManager.Factory.CreateObject(objectpem.Target);
			if (Target != null) Target.Parent = this;

			Punctuation = FactoryManager.Factory.CreateObject(objectpem.Punctuation);
			if (Punctuation != null) Punctuation.Parent = this;

			PEMExpression = FactoryManager.Factory.CreateObject(objectpem.PEMExpression);
			if (PEMExpression != null) PEMExpression.Parent = this;
		}

		/// <summary>
		/// Copies another PEM by cloning each child and reparenting the clones to this node, so
		/// that Parent-based checks and NormalizeExpression propagation work on the copy.
		/// </summary>
		internal BLObjectPEM(IParserObjectPEM objectpem) : base(objectpem)
		{
			Target = FactoryManager.Factory.Clone(objectpem.Target);
			if (Target != null) Target.Parent = this;

			Punctuation = FactoryManager.Factory.Clone(objectpem.Punctuation);
			if (Punctuation != null) Punctuation.Parent = this;

			PEMExpression = FactoryManager.Factory.Clone(objectpem.PEMExpression);
			if (PEMExpression != null) PEMExpression.Parent = this;
		}
		#endregion

		#region Create Substitue Expression
		/// <summary>
		/// Placeholder target that carries only a module path. It takes its position from its
		/// parent, reports token -1 and Code None, accepts every validation, and serializes to
		/// empty text.
		/// </summary>
		private class DummyImportModuleObject : IParserObjectBase
		{
			public DummyImportModuleObject(IParserObjectBase parent, string modulePath)
			{
				Parent = parent;
				Path = modulePath;
			}

			public string Path;
			public int Row
			{
				get { return Parent.Row; }
				set { }
			}
			public int CharPosition
			{
				get { return Parent.CharPosition; }
				set { }
			}
			public int Token
			{
				get { return -1; }
				set { }
			}
			public ExpressionType Code
			{
				get { return ExpressionType.None; }
				set { }
			}
			public Jalnora.Architecture.Language.Parser.Data.ObjectBase Data
			{
				get { return null; }
				set { }
			}
			public IParserObjectBase Parent { get; set; }
			public object Tag { get; set; }
			public string SerializeToText(IParserData validationdata)
			{
				return String.Empty;
			}
			public void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
			{
			}
			public bool Validate(IParserData validationdata)
			{
				return true;
			}
			public bool Validate(IParserData validationdata, ExpressionType expectedtype)
			{
				return true;
			}
			public bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
			{
				return true;
			}
			public IParserObjectBase GetTipInfoObject()
			{
				return null;
			}
		}
		bool IsEventName { get; set; }
		/// <summary>
		/// Acts only while importing, on an outermost PEM, when no kind has resolved and a module
		/// path can be taken from the member; otherwise it returns at once. targetType is read here
		/// but never assigned.
		/// </summary>
		private bool CreateSubstituteExpression(IParserData validationData, ref ExpressionType targetType)
		{
			string modulePath;
			if (!validationData.IsImporting || (Parent is IParserObjectPEM) || targetType != ExpressionType.None || !ModuleHelper.GetModulePath(this.PEMExpression, out modulePath))
				return true;

			ResolveResult rr = ProgramResolver.GetAccessibleObjectByName(validationData, modulePath + "." + NameHelper.GetName(PEMExpression), false);
			// On a match for "path.name", the target becomes a placeholder holding the match's
			// module name, and a property member is replaced by an attribute name with the same
			// text and position.
			if (rr.IsMatch)
			{
				Target = new DummyImportModuleObject(this, rr.Match.Module.QualifiedName.ToString());
				var pemExpr = PEMExpression as IParserProperty;
				if (pemExpr != null)
				{
					AttributeName attrName = new AttributeName();
					attrName.Text = pemExpr.Text;
					attrName.Row = PEMExpression.Row;
					attrName.CharPosition = PEMExpression.CharPosition;
					PEMExpression = new BLAttributeName(attrName);
				}
			}
			else if (rr.Matches.Count == 0)
			{
				rr = ProgramResolver.GetAccessibleObjectByName(validationData, modulePath, false);

				if (rr.IsMatch)
				{
					IParserObjectPEM p = Target as IParserObjectPEM;
					if (p != null)
					{
						AttributeName attrName = new AttributeName();
						attrName.Text = ((IParserProperty)p.PEMExpression).Text;
						attrName.Row = p.PEMExpression.Row;
						attrName.CharPosition = p.PEMExpression.CharPosition;
						p.Target = new DummyImportModuleObject(this, rr.Match.Module.QualifiedName.ToString());
						p.PEMExpression = new BLAttributeName(attrName);
					}
				}
			}

			return true;
		}
		#endregion

		#region Validate Or Token Members
		protected ExpressionType TryValidateTarget(IParserData valData, bool supportNonStandard, ExpressionType expectedType, out ExpressionType conflictTypes, out bool isValidTarget)
		{
			ExpressionType _expID = expectedType;
			// The candidate set follows the expected kind. None uses DEFAULT_TARGET_TYPES. Event
			// uses Transaction alone when the grandparent is a prefix, and Transaction|Control
			// otherwise. Any other kind is used as it is.
			ExpressionType _targetIDCheck = (expectedType == ExpressionType.None
				? DEFAULT_TARGET_TYPES
				: expectedType == ExpressionType.Event ? (Parent != null && (Parent.Parent is IParserPrefix) ? ExpressionType.Transaction : ExpressionType.Transaction | ExpressionType.Control)
				: expectedType);

			conflictTypes = ExpressionType.None;
			isValidTarget = false;
			try
			{
				// For an attribute-name target checked against program-like kinds, Module is
				// always added. Unless a prefix is allowed, NonStandards may also be swapped for
				// the target's own kind.
				if ((_targetIDCheck & (ExpressionType.Prefix | ExpressionType.Transaction | ExpressionType.Member | ExpressionType.DataProvider | ExpressionType.Program | ExpressionType.NonStandards)) != 0 && Target is IParserAttributeName)
				{
					if ((_targetIDCheck & ExpressionType.Prefix) == 0)
					{
						bool _restrictTarget = true;
						object _tableData;
						// No restriction applies when the resolve-base context flag is present and
						// true. Otherwise the target is restricted when it holds a known object
						// that is a program, transaction or member, or when the parent's member is
						// a function call and the object is one of the two ObjClass types tested.
						if (!valData.Context.TryGetValue(ParserDataContextItems.Context_Resolve_Trn_Base, out _tableData) || !(bool)_tableData)
						{
							KBObject _t = Target.Tag as KBObject;
							IParserObjectPEM _parentPem = Parent as IParserObjectPEM;
							_restrictTarget = _t != null && (Target.Code == ExpressionType.Program || Target.Code == ExpressionType.Transaction || Target.Code == ExpressionType.Member ||
								_parentPem != null && _parentPem.PEMExpression is IParserFunction && (_t.Type == ObjClass.WorkWithDevices || _t.Type == ObjClass.WorkWithWeb));
						}

						if (_restrictTarget)
						{
							_targetIDCheck &= ~ExpressionType.NonStandards;
							// For example, a Transaction target adds Transaction, a Member target
							// adds Member, and any other target adds Program.
							_targetIDCheck |= (Target.Code == ExpressionType.Transaction ? ExpressionType.Transaction : Target.Code == ExpressionType.Member ? ExpressionType.Member : ExpressionType.Program);
						}
					}
					_targetIDCheck |= ExpressionType.Module;
				}
				isValidTarget = Target.Validate(valData, _targetIDCheck);
				// If the target validates, its Code becomes the result. With non-standard support,
				// that happens only if the member also validates against it; otherwise the result
				// stays expectedType.
				if (isValidTarget && valData.Info.Type != ParserType.Genexus)
				{
					conflictTypes = Target.Code;
					if (!supportNonStandard || TryValidateExpression(valData, conflictTypes, ExpressionType.None, isValidTarget))
						_expID = conflictTypes;
				}
				else
				{
					// Otherwise the result is built from nothing. For example, a target Code of
					// Program|Variable whose member validates for both gives Program|Variable.
					// Module is added when the target Code includes it and the member validates.
					_expID = ExpressionType.None;
					conflictTypes = Target.Code;
					foreach (ExpressionType _ETypon in enumValues)
					{
						if (conflictTypes == ExpressionType.None || (conflictTypes & _ETypon) != 0)
						{
							if (TryValidateExpression(valData, _ETypon, _ETypon, isValidTarget))
								_expID |= _ETypon;
						}
					}

					if ((conflictTypes & ExpressionType.Module) != 0 && TryValidateExpression(valData, ExpressionType.Module, ExpressionType.None, isValidTarget))
						_expID |= ExpressionType.Module;
				}

				CreateSubstituteExpression(valData, ref _expID);

				// A Program|Member result is narrowed to Member unless ProgramResolver confirms a
				// program expression with _isrulessecond false.
				if (_expID == (ExpressionType.Program | ExpressionType.Member))
				{
					bool _isrulessecond;
					ExpressionType _nodecl;
					if (!ProgramResolver.IsProgramExpression(valData, Target as IParserWord, _expID, out _isrulessecond, out _nodecl) || _isrulessecond)
						_expID = ExpressionType.Member;
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
			return _expID;
		}

		/// <summary>
		/// Returns false when the target is not an IPEMInfo. Otherwise it validates the parts in
		/// turn and ANDs their results, so later parts are still validated after an earlier failure
		/// and every error is reported.
		/// </summary>
		protected bool TryValidateExpression(IParserData valData, ExpressionType expectedTarget, ExpressionType expressionType, bool isValidTarget)
		{
			bool _ok = true;
			try
			{
				IPEMInfo _tagInfo = Target as IPEMInfo;
				if (Target is DummyImportModuleObject)
				{
					// This is true when the key is absent, so the path is added and removed only
					// by this call, and any path set further out is left in place.
					var contextHasPath = !valData.Context.ContainsKey(Jalnora.Elderen.Language.Parser.ParserDataContextItems.Context_Object_Module_Path);
					if (contextHasPath)
						valData.Context.Add(Jalnora.Elderen.Language.Parser.ParserDataContextItems.Context_Object_Module_Path, ((DummyImportModuleObject)Target).Path);
					_ok &= PEMExpression.Validate(valData);
					if (contextHasPath)
						valData.Context.Remove(Jalnora.Elderen.Language.Parser.ParserDataContextItems.Context_Object_Module_Path);
				}
				else if (_tagInfo == null)
				{
					valData.TraceError(string.Format("BLObjectPEM.Validate() : '{0}' does nos implement IClassDefinitionInfo", Target));
					_ok = false;
				}
				else
				{
					// A target already validated by TryValidateTarget is not validated again.
					_ok = isValidTarget || (Target.Validate(valData, expectedTarget) && _ok);
					if (Punctuation != null)
					{
						// The call comes before && _ok, so the punctuation is always validated.
						_ok = Punctuation.Validate(valData) && _ok;
					}

					if (PEMExpression != null)
					{
						IPEMInfo _someinfo = this.PEMExpression as IPEMInfo;
						IGxControl _tagBase = _tagInfo?.Base as IGxControl;
						if (_tagBase != null)
						{
							// When the target's type is a control, the punctuation id is set to
							// that control's type value plus one.
							IParserWordWithId _punctType = Punctuation as IParserWordWithId;
							if (_punctType != null)
								_punctType.Id = (int)_tagBase.Type + 1;
						}
						// Passes the target's type to the member so the member resolves against
						// it.
						_someinfo.Base = _tagInfo.Base;
						// Event when this node is an event name. Otherwise the expected kind, when
						// it includes Member and the target is not itself a member. Otherwise
						// None.
						var valFlags = IsEventName ? ExpressionType.Event :
							((expressionType.HasFlag(ExpressionType.Member))) && Target.Code != ExpressionType.Member ? expressionType : ExpressionType.None;
						_ok = PEMExpression.Validate(valData, valFlags) && _ok;
					}
					else
						_ok = false;
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
			return _ok;
		}
		#endregion

		#region IValueRangeValue Members
		object IValueRangeValue.GetValueToCompare()
		{
			// Delegates to the member expression, and returns null when that expression has no
			// comparable value.
			IValueRangeValue _valrange = PEMExpression as IValueRangeValue;
			if (_valrange == null)
				return null;

			return _valrange.GetValueToCompare();
		}
		#endregion

		#region IParserObjectPEM Members

		/// <summary>
		/// Target is replaced during validation, by the item re-parse and by the import
		/// placeholder. These setters do not set Parent, so anyone assigning here must set it.
		/// </summary>
		public IParserObjectBase Target {
			get => _Target;
			set => _Target = value;
		}
		private IParserObjectBase _Target;

		public IParserObjectBase Punctuation {
			get => _Punctuation;
			set => _Punctuation = value;
		}
	    private IParserObjectBase _Punctuation;
		
		public IParserObjectBase PEMExpression {
			get => _PEMExpression;
			set => _PEMExpression = value;
		}
	    private IParserObjectBase _PEMExpression;
		#endregion
	}
}
