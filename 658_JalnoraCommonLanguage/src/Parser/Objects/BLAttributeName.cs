/*
 * Represents a bare identifier in parsed source that may name an attribute, domain, program,
 * module, image, style class, business process diagram, external object, form control, custom
 * type, variable or array. Validate builds a mask of what the position may hold, ResolveConflict
 * narrows it to one ExpressionType stored in Code, and the switch then sets Token, looks up the
 * entity, stores its Id and Tag and reports errors. PEMResolver then fills Base from the result.
 * Tokenize reads the Token, Tag, Id, Code and the two flags that Validate leaves behind, so it
 * depends on validation having run first.
 */
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Language.Parser.Resolvers;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Common.Language.Datatypes;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Language.Resources;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Tokens;
using Jalnora.Architecture.Language.Conventions;
using Jalnora.Udm.Framework;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;


namespace Jalnora.Common.Language.Parser.Objects
{
	/// <summary>
	/// Besides the word and Id from the base class, this node keeps Code (the chosen kind), Token,
	/// Tag (the resolved entity, list or resolve result) and Base (the type definition used for
	/// member access).
	/// </summary>
	internal class BLAttributeName : BLWordWithId, IParserAttributeName
	{
        /// <summary>
        /// Context property key that is set to true only while the base class tokenizes a form
        /// control whose Id matched an attribute, and is cleared to null right after.
        /// </summary>
        public const string CxtIsAttribute = "IsAttribute";

		public BLAttributeName ()
		{
		}

		public BLAttributeName(AttributeName attributename) : base(attributename)
		{			
		}

		internal BLAttributeName(IParserAttributeName attributename) : base(attributename)
		{
		}

        #region Parser methods

		/// <summary>
		/// Emits the intellisense token for object, external object and image references,
		/// re-resolving the object when Validate left no KBObject in Tag, then lets the base class
		/// emit its own tokens.
		/// </summary>
		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			// Stays null for every other token kind, in which case no alias token is written.
			Entity entity = null;
            if (Token == ObjectReferenceToken.TOKEN)
            {
                // Tag may hold a module list (several modules matched) or a ResolveResult
                // (ambiguity allowed), and neither casts to KBObject, so those cases fall through
                // to a fresh lookup.
                KBObject obj = Tag as KBObject;
				if (obj == null)
				{
                    // Modules are fetched by the Id stored during validation rather than by name.
                    if (Code == ExpressionType.ModuleName)
						 obj = Module.Get(validationdata.Info.Model, Id);
                    else
                    {
                        // When validation allowed a missing program, the lookup uses the first
                        // revision instead of the default; the last argument asks for abstract
                        // model elements when Code says so.
                        ResolveResult res = ProgramResolver.GetAccessibleObjectByName(validationdata, Text,
							m_MissingProgram?ParserGetObject.FirstRevision:ParserGetObject.Default,
							Code == ExpressionType.AbstractModelElementName);
						obj = res.IsMatch?res.Match:null;						

						//If object is null = Recursive call
						if (((obj == null || obj.Id == 0) && 
					        (validationdata.Info.CurrentObject != null && string.Compare(Text, validationdata.Info.CurrentObject.Name, true) == 0)) ||
						    (obj == null && m_IsRecursiveCall && validationdata.Info.CurrentObject != null))
						{
							// The name is treated as a recursive call when nothing real was found
							// and either Text matches the current object's name ignoring case, or
							// Validate saw the name resolve to the current object. The current
							// object is used then, and Text takes its exact spelling when it
							// differs.
							obj = validationdata.Info.CurrentObject;
                            if (obj != null && (string.Compare(Text, validationdata.Info.CurrentObject.Name, true) != 0))
							    Text = obj.Name;
						}

						// Only an unset Id is filled, so an Id chosen during validation wins.
						if (obj != null && Id == 0)
							Id = obj.Id;
					}
				}
				entity = obj;
            } 
            else if (Token == ExternalObjectReferenceToken.TOKEN || Token == ImageToken.TOKEN)
			{
				// Style classes and business process diagrams also use ImageToken, so Tag here may
				// be any Entity, not only an image.
				entity = Tag as Entity;
			}

			//Set token (for intellisense)
			if (entity != null)
			{
				KBObject kbObject = entity as KBObject;
				// A registered object class is passed as a global id with no type name; otherwise
				// the entity's type name is passed with id 0.
				if ((kbObject != null) && (validationdata.TryGetObjectClass(kbObject, out int globalID)))
				{
					tokenhandler.SetToken(VariableAliasResolver.TOKEN, Row, CharPosition, null, globalID);
				}
                else
                {
					tokenhandler.SetToken(VariableAliasResolver.TOKEN, Row, CharPosition, entity.Type.ToString(), 0);
				}
			}

			// A control Id above zero survives validation only when an attribute of the same name
			// has the same id, so this marks a control that is also an attribute.
			if (Token == FormControlToken.TOKEN && Id > 0)
			{
				tokenhandler.SetContextProperty(CxtIsAttribute, true);
			}

			base.Tokenize(tokenhandler, validationdata);

			// Cleared after the base call so the flag does not stay on for later tokens.
			tokenhandler.SetContextProperty(CxtIsAttribute, null);
		}

        /// <summary>
        /// Builds the default expected mask and delegates. Attributes and domains are always
        /// allowed; callable objects are added unless program filtering is disabled or the node is
        /// a rule outside a PEM, and always in intellisense mode. Images are allowed only in
        /// intellisense mode.
        /// </summary>
        public override bool Validate(IParserData validationdata)
        {
            ExpressionType exprType = ExpressionType.Attribute | ExpressionType.Domain;
            if (((validationdata.Flags & ParserDataFlags.DisableFilterProgramValidation) == 0 &&
                ((validationdata.Flags & ParserDataFlags.IsRule) == 0 || (Parent is IParserObjectPEM))) ||
                ((validationdata.Flags & ParserDataFlags.IntellisenseMode0) != 0))
				exprType |= ExpressionType.ProcedureName | ExpressionType.AbstractModelElementName;

            if ((validationdata.Flags & ParserDataFlags.IntellisenseMode0) != 0)
                exprType |= ExpressionType.ImageName;

            return this.Validate(validationdata, exprType);
        }

		/// <summary>
		/// Set by ResolveConflict through a ref argument when an unknown program may be accepted
		/// while importing; read later in this method and in Tokenize.
		/// </summary>
		bool m_MissingProgram = false;
        /// <summary>
        /// True when the resolved callable object has the same key as the object being parsed;
        /// Tokenize uses it to fall back to the current object.
        /// </summary>
        bool m_IsRecursiveCall = false;
        public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{						
			// The base result is kept as the starting value and is only lowered to false by the
			// checks below, except in the module case, where it is replaced.
			bool ret = base.Validate(validationdata, expectedtype);
            // Reset on every pass so a value from an earlier validation of this node is not
            // reused.
            m_IsRecursiveCall = false;

            try
            {				
                // Code is a single kind when resolution succeeded, or None or a mask of several
                // kinds when it did not; the latter two reach the default branch.
                Code = ResolveConflict(validationdata, expectedtype, ref m_MissingProgram);

                switch (Code)
                {
                    case ExpressionType.Attribute:
                    case ExpressionType.SDTField:
                        Token = AttributeToken.TOKEN;
                        Attribute attribute = validationdata.GetAttributeByName(Text) as Attribute;
                        if (attribute == null)
                        {
                            validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0265_InvalidAttribute(Text));
                            ret = false;
                        }
                        else
                        {
                            // The table check runs first, so an attribute missing from both the
                            // table and the structure reports only SRC0202.
                            if (!IsAttributeInTable(validationdata, attribute))
                            {
                                validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0202_AttributeNotInTable(Text));
                                ret = false;
                            }
                            else if (!IsAttributeInStructure(validationdata, attribute))
                            {
                                validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0236_AttributeNotInTransactionStructure(Text));
                                ret = false;
                            }

                            // Id and Tag are set even when the table or structure check failed, so
                            // later steps still see the attribute.
                            Id = attribute.Id;
                            Tag = attribute;
                        }
                        break;
					// Color definitions need no lookup; only the token is set.
					case ExpressionType.ColorDefinition:
			            Token = ColorDefinitionToken.TOKEN;
                        break;
                    case ExpressionType.ImageName:
                        Token = ImageToken.TOKEN;
                        KBObject image = validationdata.GetImageByName(Text);
                        if (image == null)
                        {
                            validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0262_ImageDoesNotExist(Text));
                            ret = false;
                        }
                        else if (!IsPossibleImageExpression(Parent, validationdata, expectedtype, true))
                        {
                            validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0240_UnexpectedImage(OutputHelper.FormatStringNoLine(this)));  
                            ret = false;
                        }
                        else
                        {
                            Tag = image;
                            Id = image.Id;
                        }
                        break;
					case ExpressionType.ThemeClassName:
					case ExpressionType.StyleClass:
                        Token = ImageToken.TOKEN;
                        // The same lookup serves both kinds; the flag selects theme classes when
                        // Code is ThemeClassName.
                        Entity styleClass = validationdata.GetStyleClassByName(Text, Code == ExpressionType.ThemeClassName);
                        if (styleClass == null)
                        {
                            validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0289_InvalidThemeClass(Text));
                            ret = false;
						}
						else
						{
							Tag = styleClass;
							Id = styleClass.Id;
						}
						break;
					case ExpressionType.BusinessProcessDiagram:
                        Token = ImageToken.TOKEN;
                        KBObject businessProcessDiagram = validationdata.GetBusinessProcessDiagram(Text);
                        if (businessProcessDiagram == null)
                        {
                            validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0313_InvalidBPDiagramClass(Text));
                            ret = false;
						}
						else
						{
							Tag = businessProcessDiagram;
							Id = businessProcessDiagram.Id;
                            // Walks up the parents to the nearest BLPrefix and stores the
                            // diagram's Name property in its Tag; if no prefix exists, nothing is
                            // stored.
                            IParserObjectBase tmp = Parent;
                            while (tmp != null && !(tmp is BLPrefix))
                                tmp = tmp.Parent;
                            if (tmp != null)
                                tmp.Tag = ((PropertiesObject)businessProcessDiagram).GetPropertyValue<string>("Name");
						}
						break;
                    case ExpressionType.ExternalObjectName:
                        Token = ExternalObjectReferenceToken.TOKEN;
						// An unresolved external object fails validation without writing a message
						// here.
						KBObject extObject = Jalnora.Elderen.Common.Objects.ExternalObject.ResolveName(validationdata.Info.CurrentModule, Text);
						if (extObject == null)
						{
                            ret = false;
						}
						else
						{
							Tag = extObject;
                            Id = extObject.Id;
						}
						break;
                    case ExpressionType.ModuleName:
                        Token = ObjectReferenceToken.TOKEN;
                        // Zero matches gives an info message and succeeds only when importing with
                        // SupportsMissingObject set; one match fills Tag and Id; several matches
                        // store the whole list in Tag and leave Id unchanged.
                        List<KBObject> objs = new List<KBObject>();
                        foreach (KBObject objitem in validationdata.GetObjectByName(KBObjectClasses.Module, Text))
                            objs.Add(objitem);

                        if (objs.Count == 0)
                        {
                            validationdata.WriteMessage(System.Diagnostics.TraceLevel.Info, Row, CharPosition, Messages.FormatSRC0269_InvalidModule(Text));
                            ret = validationdata.IsImporting && ((validationdata.Flags & ParserDataFlags.SupportsMissingObject) != 0);
                            
                        }
                        else if (objs.Count == 1)
                        {
                            Tag = objs[0];
                            Id = objs[0].Id;
                        }
                        else
                        {
                            Tag = objs;
                        }
                        break;
                    case ExpressionType.ProcedureName:
                    case ExpressionType.AbstractModelElementName:
                        Token = ObjectReferenceToken.TOKEN;
						// When the context holds a true boolean under this key, the name must be a
						// base transaction, found by type name; a found value that is not a bool
						// counts as false.
						bool baseTrnContext = validationdata.Context.TryGetValue("Context_Resolve_Trn_Base", out object trnBase)
							&& trnBase is bool && (bool)trnBase;
                        ResolveResult objRes = baseTrnContext
							? ProgramResolver.GetAccessibleObjectByTypeName(validationdata, ObjClass.Transaction, Text)
							: ProgramResolver.GetAccessibleObjectByName(validationdata, Text, Code == ExpressionType.AbstractModelElementName);

						// A missing base transaction is never tolerated, so the missing-program
						// allowance is cleared and a failed lookup reports SRC0310.
						if (baseTrnContext)
							m_MissingProgram = false;
                        KBObject obj = objRes.IsMatch ? objRes.Match : null;
                        if(obj == null)
                        {
                            if (objRes.IsAmbiguous)
                            {
                                // Only the presence of the key matters; the ambiguous result is
                                // kept in Tag for later use instead of raising SRC0226.
                                if (validationdata.Context.ContainsKey("Context_Support_Ambiguos_Object"))
                                {
                                    Tag = objRes;
                                }
                                else
                                {
                                    validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0226_AmbiguityBetweenObjects(Text, Messages.FormatConflictingObjectsListAdditionalInfo(string.Join(Messages.ListItemSeparator, objRes.Matches.Select(x => x.GetFullName())))));
                                    ret = false;
                                }
                            }
                            else
                            {
                                // With the missing-program allowance set, an unknown callable only
                                // yields info SRC0246 and ret keeps its value.
                                if (!m_MissingProgram)
                                {
                                    validationdata.WriteError(Row, CharPosition, baseTrnContext ? Messages.FormatSRC0310_ExpectingBaseTransaction(Text) : Messages.FormatSRC0287_InvalidCallableObject(Text));
                                    ret = false;
                                }
                                else
                                {
                                    validationdata.WriteMessage(System.Diagnostics.TraceLevel.Info, Row, CharPosition, Messages.FormatSRC0246_CallToBeDefinedObject(Text));
                                }
                            }
                        }
                        else
                        {
                            Tag = obj;
                            Id = obj.Id;

                            // Key equality, not reference equality, decides recursion; Tokenize
                            // relies on this flag.
                            m_IsRecursiveCall = obj != null && validationdata.Info.CurrentObject != null && obj.Key == validationdata.Info.CurrentObject.Key;
                        }
						break;
					case ExpressionType.ControlName:
						Token = FormControlToken.TOKEN;
                        IGxControl ctrlDefinition = PEMResolver.GetDefinition(validationdata.Info.Model, this, validationdata) as IGxControl;
                        
						// Example: control id 42 with an attribute of the same name and id 42
						// keeps Id 42; if the attribute's id is 17, or no attribute exists, Id
						// becomes 0.
						int ctrlId = GxControlResolver.GetControlId(validationdata, Text);
                        if (ctrlId > 0)
                        {
                            Attribute att = validationdata.GetAttributeByName(Text) as Attribute;
                            if (att == null || ctrlId != att.Id)
                                ctrlId = 0;
                        }
						Id = ctrlId;

						Tag = ctrlDefinition;
                        if (ctrlDefinition == null)
                            ret = OutputHelper.WriteErrorOrWarning(validationdata, Row, CharPosition, Messages.FormatSRC0212_InvalidControl(Text), false) && ret;
                        else if (expectedtype == ExpressionType.None && !(Parent is IParserObjectPEM))
                            ret = OutputHelper.WriteErrorOrWarning(validationdata, Row, CharPosition, Messages.SRC0273_FormControlOutOfScope, false) && ret;
						break;
                    case ExpressionType.Domain:
                        Token = EnumeratedDomainToken.TOKEN;
                        // An unknown domain reports the same invalid-attribute message used for
                        // attributes.
                        Domain domain = validationdata.GetDomainByName(Text) as Domain;
                        if (domain == null)
                        {
                            validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0265_InvalidAttribute(Text));
                            ret = false;
                        }
                        else
                        {
                            Id = domain.Id;
                            Tag = domain;
                        }
                        break;
					case ExpressionType.UserControlExpression:
    					Token = UserControlToken.TOKEN;
						// Turns on intellisense mode in the shared validation data, which changes
						// every later check in this pass that reads that flag.
						validationdata.Flags |= ParserDataFlags.IntellisenseMode0;
						break;
					case ExpressionType.Variable:
						Token = VariableToken.TOKEN;
						break;
					case ExpressionType.CustomTypeName:
						Token = CustomTypeNameToken.TOKEN;
						break;
                    case ExpressionType.ArrayExpression:
						Token = ArrayNameToken.TOKEN;
                        break;
                    // Reached for None and for masks with more than one kind. If MessageResolver
                    // can describe the conflict, an ambiguity error is written, with an extra note
                    // when the mask includes attribute or domain; otherwise the name is reported
                    // as an invalid attribute.
                    default:
                        Token = AttributeToken.TOKEN;
                        string conflictMsg = MessageResolver.ConflictTypeNames(validationdata, Code);
                        if (conflictMsg != null)
                        {
                            string addInfo = null;
                            if ((Code & (ExpressionType.Attribute | ExpressionType.Domain)) != 0)
                                addInfo = " " + Messages.SRC0292_AmbiguityBetweenAttAndDom;

                            validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0229_AmbiguosExpressions(Text, conflictMsg) + addInfo);
                        }
                        else
                            validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0265_InvalidAttribute(Text));
                        ret = false;
                        break;
                }
            }
            catch (Exception e)
            {
                // Any exception from the lookups is reported against this node and fails
                // validation instead of propagating.
                validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0002_AttributeException(Text), e);
                ret = false;
            }

			//Intellisense
			Dictionary<ExpressionType, object> refObjects = null;
			// Candidates are gathered only when no entity was resolved; otherwise refObjects stays
			// null.
			if(Tag == null)
				LoadExpressionForIntellisense(validationdata, out refObjects);
						
			// Base is computed on every pass, including after errors, so member access on this
			// node always gets a definition attempt.
			Base = PEMResolver.GetDefinition(validationdata.Info.Model, this, validationdata, refObjects);
			if (Code == ExpressionType.CustomTypeName && Base == null)
			{
				// When a custom type is not found, Vallevan accepts it with a placeholder
				// definition and tells the parent PEM not to normalize. Otherwise it is reported
				// as an invalid attribute.
				if (LanguageManager.IsVallevan)
				{
					// A placeholder definition is created for unresolved custom types.
					Base = new Jalnora.Common.Language.Datatypes.DummyClassDefinition();
					if (Parent is BLObjectPEM)
						((BLObjectPEM)Parent).NormalizeExpression = false;
				}
				else
				{
					Token = AttributeToken.TOKEN;
					validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0265_InvalidAttribute(Text));
                    ret = false;
				}
			}
			// The blanks attached to the node are validated for their side effects; their result
			// does not affect ret.
			if (Blanks != null)
				Blanks.Validate(validationdata);

			return ret;
		}

        /// <summary>
        /// Also accepts a node left unresolved (Code None) when the expected type shares any bit
        /// with VALID_TYPES, so the caller does not reject a name that may still bind to one of
        /// these kinds.
        /// </summary>
        public override bool ValidateType(Architecture.Language.TypeInfo.IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
        {
            return base.ValidateType(typeinfo, currentlevel, maxlevel) || 
				(Code == ExpressionType.None && (typeinfo.ExpectedType & VALID_TYPES) != ExpressionType.None);
        }

        /// <summary>
        /// Outside intellisense mode refObjects stays null. Otherwise it maps each kind present in
        /// Code to its lookup result, which may be null or an empty list; a user control maps to
        /// the raw Text.
        /// </summary>
        private void LoadExpressionForIntellisense(IParserData validationdata, out Dictionary<ExpressionType, object> refObjects)
        {
            refObjects = null;
            if ((validationdata.Flags & ParserDataFlags.IntellisenseMode0) == 0)
                return;

            refObjects = new Dictionary<ExpressionType, object>();

            if ((Code & ExpressionType.ImageName) != ExpressionType.None)
                refObjects.Add(ExpressionType.ImageName, validationdata.GetImageByName(Text));

            if ((Code & ExpressionType.ExternalObjectName) != ExpressionType.None)
                refObjects.Add(ExpressionType.ExternalObjectName, Jalnora.Elderen.Common.Objects.ExternalObject.ResolveName(validationdata.Info.CurrentModule, Text));

            if ((Code & ExpressionType.ProcedureName) != ExpressionType.None)
            {
                ResolveResult module = ProgramResolver.GetAccessibleObjectByName(validationdata, Text, false);
                // Only the first match is recorded; the dictionary key allows one object per kind.
                foreach (KBObject objitem in module.Matches)
                {
                    refObjects.Add(ExpressionType.ProcedureName, objitem);
                    break;
                }                
            }

            if ((Code & ExpressionType.Attribute) != ExpressionType.None)
                refObjects.Add(ExpressionType.Attribute, validationdata.GetAttributeByName(Text) as Attribute);
			
			if ((Code & ExpressionType.SDTField) != ExpressionType.None)
                refObjects.Add(ExpressionType.SDTField, validationdata.GetAttributeByName(Text) as Attribute);

            if ((Code & ExpressionType.ControlName) != ExpressionType.None)
                refObjects.Add(ExpressionType.ControlName, PEMResolver.GetDefinition(validationdata.Info.Model, this, validationdata) as IGxControl);

            if ((Code & ExpressionType.Domain) != ExpressionType.None)
                refObjects.Add(ExpressionType.Domain, validationdata.GetDomainByName(Text) as Domain);

            if ((Code & ExpressionType.ModuleName) != ExpressionType.None)
            {
                List<KBObject> objs = new List<KBObject>();
                foreach (KBObject objitem in validationdata.GetObjectByName(KBObjectClasses.Module, Text))
                    objs.Add(objitem);
                refObjects.Add(ExpressionType.ModuleName, objs);
            }

			if ((Code & ExpressionType.UserControlExpression) != ExpressionType.None)
				refObjects.Add(ExpressionType.UserControlExpression, Text);
        }

		/// <summary>
		/// Returns true when the expected mask already names exactly one valid kind other than a
		/// module, leaving that kind in resolvedType. missingObj becomes true only for procedures
		/// while importing, when the context lacks the missing-object key or holds true under it,
		/// and when Text is not a known program name.
		/// </summary>
		private bool ResolveMissingObject(IParserData validationdata, ExpressionType expectedtype, ref bool missingObj, out ExpressionType resolvedType)
		{			
			//If programs are expected, then check if IsImporting and IsAnalizing
			resolvedType = IsValidType(expectedtype);
			// A bare module expectation returns false so the caller goes on to real module
			// lookups.
			if (resolvedType != ExpressionType.None && resolvedType != ExpressionType.ModuleName)
			{
                missingObj = (resolvedType == ExpressionType.ProcedureName
					&& validationdata.IsImporting
					&& ((!validationdata.Context.TryGetValue("Context_Validation_Supports_Missing_Object", out object missingObjVal)) || (bool)missingObjVal)
					&& !ProgramResolver.IsProgramName(validationdata, Text));

				return true;
			}

			return false;
		}

        /// <summary>
        /// Collects every kind the name could be into a mask, then narrows it. An expected type
        /// that already names one kind is returned without lookups; otherwise programs, modules,
        /// external objects, images, style classes, diagrams, domains, attributes, controls, custom
        /// types and data provider variables are tested in that order before ambiguity rules apply.
        /// </summary>
        private ExpressionType ResolveConflict(IParserData validationdata, ExpressionType expectedtype, ref bool missingObj)
		{
            // When the caller expects exactly a callable, the early shortcut below is skipped so
            // the name is still looked up.
            bool ignoreObjName = expectedtype == ExpressionType.ProcedureName || expectedtype == ExpressionType.AbstractModelElementName;
            
            //If Analyzing only check if programs exist (to enable Unknown Procedure Generation)
			if (!ignoreObjName
				&& ResolveMissingObject(validationdata, expectedtype, ref missingObj, out var resolvedType))
			{
				return resolvedType;
			}
            
            //Verify if it is a variable definition
            if ((expectedtype & ExpressionType.ArrayExpression) == ExpressionType.ArrayExpression)
                return ExpressionType.ArrayExpression;

			ExpressionType validateType = ExpressionType.None;

			//Check for program (or Module)
			validateType = ProgramResolver.IsProgramExpression(validationdata, this, expectedtype, out missingObj, out ExpressionType programType)
				? validateType | programType
				: validateType;
			
			// Modules are only looked for when the caller expects one or intellisense mode is on.
			if ((expectedtype & ExpressionType.ModuleName) != ExpressionType.None ||
				(validationdata.Flags & ParserDataFlags.IntellisenseMode0) == ParserDataFlags.IntellisenseMode0)
			{
				//Check for Module
				if (ProgramResolver.IsModuleName(validationdata, Text))
					validateType |= ExpressionType.ModuleName;
			}

			//If only program, return by here
            if (ignoreObjName )
			{
                // When a callable was expected and exactly one procedure or module was found, that
                // kind is returned; ResolveMissingObject also resets missingObj for it.
                if ((validateType == ExpressionType.ProcedureName) ||
                    (validateType == ExpressionType.ModuleName))
                {
                    ResolveMissingObject(validationdata, validateType, ref missingObj, out resolvedType);
                    return resolvedType;
                }
            }

			//Check for Source Object
            if (ProgramResolver.IsExternalObjectExpression(validationdata, this, expectedtype, out missingObj))
				validateType |= ExpressionType.ExternalObjectName;

			//Check for Imame
            if (IsPossibleImageExpression(Parent, validationdata, expectedtype, false) && validationdata.GetImageByName(Text) != null)
                validateType |= ExpressionType.ImageName;

			//Check for StyleClass
            if (IsValidStyleClass(validationdata, expectedtype))
                validateType |= ExpressionType.StyleClass;

			//Check for BusinessProcessDiagram
            if (IsValidBusinessProcessDiagram(validationdata, expectedtype))
                validateType |= ExpressionType.BusinessProcessDiagram;

            //Check for Enumerated Domain
            if (IsValidDomain(validationdata, expectedtype))
                validateType |= ExpressionType.Domain;

            //Check for Attribute
            if (IsValidAttribute(validationdata, expectedtype))
                validateType |= ExpressionType.Attribute;
			
			//Check for Control
            if (IsValidControl(validationdata, expectedtype))
				validateType |= ExpressionType.ControlName;	

			//Check for CustomType
            if (IsValidDatatype(validationdata, expectedtype) || 
                    (validateType == ExpressionType.None && LanguageManager.IsVallevan && Parent is IParserObjectPEM))
                validateType |= ExpressionType.CustomTypeName;

			//Check for variable in a data provider
            if ((validateType & ExpressionType.Attribute) == ExpressionType.None
                && (expectedtype & ExpressionType.Variable) != ExpressionType.None && validationdata.Info.CurrentObject != null
                && validationdata.Info.CurrentObject.Type == ObjClass.DataProvider )
				validateType |= ExpressionType.Variable;

            // Example: a name found as both attribute and procedure outside a PEM and outside
            // intellisense becomes a procedure with warning SRC0243. Inside a PEM the mask stays
            // combined, IsValidType returns None for it, and Validate reports the ambiguity.
            if ((validateType == (ExpressionType.Attribute | ExpressionType.ProcedureName)
                    || validateType == (ExpressionType.Attribute | ExpressionType.AbstractModelElementName))
                && (validationdata.Flags & ParserDataFlags.IntellisenseMode0) == 0)
            {
                if (!(Parent is IParserObjectPEM))
                {
                    validationdata.WriteWarning(Row, CharPosition, Messages.FormatSRC0243_AmbiguityResolvedAsCallableObject(Text));
                    validateType = ExpressionType.ProcedureName;
                }
            }

            // An image and procedure clash is handed to PEMResolver, and the mask is kept if it
            // cannot decide.
            if ((validationdata.Flags & ParserDataFlags.IntellisenseMode0) == 0 &&
                (validateType == (ExpressionType.ImageName | ExpressionType.ProcedureName)))
            {
                ExpressionType exp;
                if (PEMResolver.TryResolveAmbiguity(this, validationdata, validateType, out exp))
                    validateType = exp;
            }
            else if(validateType == ExpressionType.None)
            {
                // Nothing matched. Inside a PEM a control is assumed when controls are expected
                // and no class definition exists; otherwise, when a callable is expected outside
                // intellisense, a procedure is assumed and missingObj follows the importing state
                // and the context setting.
                bool isTypeDefinitionOk = false;
                if (Parent is IParserObjectPEM
                    && (expectedtype & ExpressionType.ControlName) != ExpressionType.None
                    && ProgramResolver.GetClassDefinition(validationdata, this, out isTypeDefinitionOk) == null)
                {
                    validateType |= ExpressionType.ControlName;
                }
                else if ((validationdata.Flags & ParserDataFlags.IntellisenseMode0) == 0 &&
                    (expectedtype & (ExpressionType.ProcedureName | ExpressionType.AbstractModelElementName)) != ExpressionType.None)
                {
                    missingObj = validationdata.IsImporting && ((!validationdata.Context.ContainsKey("Context_Validation_Supports_Missing_Object"))
						|| (bool)validationdata.Context["Context_Validation_Supports_Missing_Object"]);
					validateType |= ExpressionType.ProcedureName;
                }

            }

            // A single kind is returned as is; a mask with several kinds or with only unlisted
            // kinds is returned unchanged for the error path.
            ExpressionType type = IsValidType(validateType);
            if (type != ExpressionType.None)
                return type;

            return validateType;
        }
 
        /// <summary>
        /// Returns false when program filtering is disabled outside rules, true when images are
        /// expected, and false when another non-constant type is expected. Otherwise the node must
        /// sit in a PEM: it is an image either while unvalidated and that PEM is not nested in
        /// another PEM, or when the PEM's target already resolved as an image.
        /// </summary>
        internal static bool IsPossibleImageExpression(IParserObjectBase data, IParserData validationdata,
            ExpressionType expectedtype, bool isValidated)
        {
            if ((validationdata.Flags & ParserDataFlags.DisableFilterProgramValidation) != 0 &&
                (validationdata.Flags & ParserDataFlags.IsRule) == 0)
                return false;

            if ((expectedtype & ExpressionType.ImageName) != ExpressionType.None)
                return true;

            if ((expectedtype & ExpressionType.Constant) == ExpressionType.None && expectedtype != ExpressionType.None)
                return false;

            //If object is not assigned then it is validated, hence Image is the target
            //and not the expression (parameters or value)
            IParserObjectPEM objectRef = data as IParserObjectPEM;
            if (objectRef == null)
                return false;
            return !isValidated && !(objectRef.Parent is IParserObjectPEM) 
                || (objectRef.Target.Code == ExpressionType.ImageName);
        }

        /// <summary>
        /// Passes while importing, when a table references the attribute, or before normalization;
        /// after normalization, outside a transaction that declares it, the attribute is not in a
        /// table. No parser info counts as a failure.
        /// </summary>
        private bool IsAttributeInTable(IParserData validationdata, Attribute attDefinition)
        {
            if (validationdata.IsImporting ||
                attDefinition.IsReferencedByTable())
                return true;

            if (validationdata.Info == null)
                return false;
            
            if (!validationdata.Info.Flags.Normalized)
				return true;
			   
            if (validationdata.Info.CurrentObject is Transaction && 
                ((Transaction)validationdata.Info.CurrentObject).Structure.GetAttribute(attDefinition.Name) != null)
                return true;
            
            return false;
        }

        /// <summary>
        /// Restricts only transaction rules, events and properties whose current object is a
        /// transaction: the attribute must be in its structure. Every other case, including missing
        /// parser info, passes.
        /// </summary>
        private bool IsAttributeInStructure(IParserData validationdata, Attribute attDefinition)
        {
            if (validationdata.Info == null)
                return true;

            if ((validationdata.Info.Type == ParserType.TrnRule
                || validationdata.Info.Type == ParserType.TrnEvent
                || validationdata.Info.Type == ParserType.ObjectProperties
                || validationdata.Info.Type == ParserType.TrnProperties)
                && (validationdata.Info.CurrentObject is Transaction))
            {
                return ((Transaction)validationdata.Info.CurrentObject).Structure.GetAttribute(attDefinition.Name) != null;
            }

            return true;
        }

        /// <summary>
        /// A custom type needs an explicit expectation, or, with no or a constant expectation, a
        /// PEM parent or intellisense mode; in all cases the datatype manager must know the class
        /// name.
        /// </summary>
        private bool IsValidDatatype(IParserData validationdata, ExpressionType expectedtype)
        {
            return ((expectedtype & ExpressionType.CustomTypeName) != ExpressionType.None ||
                    ((expectedtype == ExpressionType.None || (expectedtype & ExpressionType.Constant) != ExpressionType.None)
                        && ((validationdata.Flags & ParserDataFlags.IntellisenseMode0) != 0
                                || Parent is IParserObjectPEM)))
                    && DatatypesManager.GetManager(validationdata.Info.Model).GetClass(Text) != null;
        }

        /// <summary>
        /// Variable and array definitions also admit attributes, alongside no expectation,
        /// constants and attributes themselves.
        /// </summary>
        private bool IsValidAttribute(IParserData validationdata, ExpressionType expectedtype)
        {
			const ExpressionType ADDITIONAL_ATT_TYPE = ExpressionType.VariableDefinition | ExpressionType.ArrayDefinition;
            return (expectedtype == ExpressionType.None 
                    || (expectedtype & ExpressionType.Constant) != ExpressionType.None
                    || (expectedtype & ExpressionType.Attribute) != ExpressionType.None
					|| (expectedtype & ADDITIONAL_ATT_TYPE) != ExpressionType.None)
                && validationdata.GetAttributeByName(Text) != null;
        }

        /// <summary>
        /// Domains, style classes and diagrams share one gate: program filtering enabled,
        /// intellisense or a PEM parent, and a compatible expected type, before the name lookup.
        /// </summary>
        private bool IsValidDomain(IParserData validationdata, ExpressionType expectedtype)
        {
            return (validationdata.Flags & ParserDataFlags.DisableFilterProgramValidation) == 0
                && ((validationdata.Flags & ParserDataFlags.IntellisenseMode0) != 0
                || Parent is IParserObjectPEM)
                && (expectedtype == ExpressionType.None || ((expectedtype & (ExpressionType.Domain | ExpressionType.Constant)) != ExpressionType.None))
                && validationdata.GetEnumeratedDomainByName(Text) != null;
        }

        /// <summary>
        /// Character expectations are also accepted, unlike the domain check.
        /// </summary>
        private bool IsValidStyleClass(IParserData validationdata, ExpressionType expectedtype)
        {
            return (validationdata.Flags & ParserDataFlags.DisableFilterProgramValidation) == 0
                && ((validationdata.Flags & ParserDataFlags.IntellisenseMode0) != 0
                || Parent is IParserObjectPEM)
                && (expectedtype == ExpressionType.None || ((expectedtype & (ExpressionType.StyleClass | ExpressionType.ThemeClassName | ExpressionType.Constant | ExpressionType.Character)) != ExpressionType.None))
                && validationdata.IsStyleClass(Text);
        }

        /// <summary>
        /// Character expectations are also accepted here, as for style classes.
        /// </summary>
        private bool IsValidBusinessProcessDiagram(IParserData validationdata, ExpressionType expectedtype)
        {
            return (validationdata.Flags & ParserDataFlags.DisableFilterProgramValidation) == 0
                && ((validationdata.Flags & ParserDataFlags.IntellisenseMode0) != 0
                || Parent is IParserObjectPEM)
                && (expectedtype == ExpressionType.None || ((expectedtype & (ExpressionType.BusinessProcessDiagram | ExpressionType.Constant | ExpressionType.Character)) != ExpressionType.None))
                && validationdata.GetBusinessProcessDiagram(Text) != null;
        }
 
        private bool IsValidControl(IParserData validationdata, ExpressionType expectedtype)
        {
            return GxControlResolver.IsValidControl(this, validationdata, expectedtype);             
        }

        /// <summary>
        /// Masks the input to VALID_TYPES and returns it only when exactly one listed kind remains,
        /// otherwise None. Example: Attribute | Domain gives None. ExternalObjectName is in the
        /// mask but not in the case list, so on its own it also gives None.
        /// </summary>
        private ExpressionType IsValidType(ExpressionType expectedtype)
        {
            ExpressionType ret = expectedtype & VALID_TYPES;
            // For variable or array definitions inside a PEM a control is added, making the result
            // ambiguous and thus None unless the mask was already only a control.
            if ((ret != ExpressionType.None) && (ret & ExpressionType.ControlName) == 0 &&
                (expectedtype & (ExpressionType.VariableDefinition | ExpressionType.ArrayDefinition)) != ExpressionType.None &&
                (Parent is IParserObjectPEM))
                ret |= ExpressionType.ControlName;

            switch (ret)
            {
                case ExpressionType.Attribute:
                case ExpressionType.ColorDefinition:
                case ExpressionType.ProcedureName:
                case ExpressionType.AbstractModelElementName:
                case ExpressionType.ControlName:
                case ExpressionType.CustomTypeName:
                case ExpressionType.ArrayExpression:
                case ExpressionType.Domain:
                case ExpressionType.SDTField:
                case ExpressionType.Variable:
                case ExpressionType.ImageName:
                case ExpressionType.ModuleName:
                case ExpressionType.ThemeClassName:
                case ExpressionType.BusinessProcessDiagram:
                case ExpressionType.StyleClass:
                    return ret;
            }

            return ExpressionType.None;
        }

		ITypedObjectInfo m_BaseDef;
		/// <summary>
		/// Type definition from PEMResolver, or the Vallevan placeholder for an unknown custom
		/// type; may be null.
		/// </summary>
		public ITypedObjectInfo Base
		{
			get {return m_BaseDef;}
			set {m_BaseDef = value;}
		}

		IMemberInfo m_MemberDef;
		/// <summary>
		/// Member definition exposed through IParserAttributeName alongside Base.
		/// </summary>
		public IMemberInfo Member
		{
			get {return m_MemberDef;}
			set {m_MemberDef = value;}
		}

		/// <summary>
		/// Kinds this node can resolve to; used by ValidateType to accept unresolved names and by
		/// IsValidType to narrow masks.
		/// </summary>
		private static ExpressionType VALID_TYPES = ExpressionType.Attribute | ExpressionType.ColorDefinition
			| ExpressionType.ProcedureName | ExpressionType.AbstractModelElementName | ExpressionType.ControlName
			| ExpressionType.CustomTypeName | ExpressionType.ArrayExpression | ExpressionType.Domain
			| ExpressionType.SDTField | ExpressionType.Variable | ExpressionType.ImageName
			| ExpressionType.ExternalObjectName | ExpressionType.ModuleName | ExpressionType.ThemeClassName
			| ExpressionType.BusinessProcessDiagram | ExpressionType.StyleClass;

        #endregion
    }
}
