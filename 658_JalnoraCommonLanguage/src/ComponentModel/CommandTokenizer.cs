/*
 * Turns the token stream from the language parser into a Prolog-style list: each token becomes a
 * list cell holding t(Id, Type) or t(Id, Type, Row, Col), appended at the tail tracked by LocStr.
 * SetToken folds redundant separators into CODESEP and tracks the last token and command, then
 * PutToken filters, rewrites and encodes each token. Context carries the object class named by the
 * latest GENERICOC, a pending domain for enum names, and a stack of normalization states that
 * GetNormalizedText pushes and pops as functions, colons and DO go by. After a BASETABLE token, a
 * BaseTableResolver holds object-reference tokens and later replays them through SynchronizeCache,
 * often as the associated table's class and id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Cache;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Common.Language.Parser.Resolvers;
using Jalnora.Common.Location;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Interop;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;

namespace Jalnora.Common.Language.ComponentModel
{
	/// <summary>
	/// Recibe los tokens desde el LanguageParser y los va agregando a la estructura
	/// Provista.
	/// </summary>
	public class CommandTokenizer : IParserTokenizer
	{
		// por defecto el resultado del parser está normalizado
		const bool DEFAULT_NORMALIZATION = true;

		/// <summary>
		/// Key looked up in Context.TokenContext; when its value is true under Vallevan, PutToken
		/// emits METHOD tokens as SDT.
		/// </summary>
		internal const string TOKEN_CTXT_PARENT_IS_PEM = "TOKEN_CTXT_PARENT_IS_PEM";

		/// <summary>
		/// Per-tokenizer state shared by all tokens: the current object class (as a Guid and a
		/// short id kept in step), a pending Domain, and the normalization stack.
		/// </summary>
		public class Context
		{
			private int m_ObjClassId = -1;
			private Guid m_ObjClass;
			/// <summary>
			/// Holds the normalization states saved by FUNCTION, COLON and reserved words; DO pops
			/// one back into m_RequiresNormalization, so each DO needs an earlier push.
			/// </summary>
			private Stack<bool> m_RequiresNormalizationStack = new Stack<bool>();
			private bool m_RequiresNormalization = true;

            /// <summary>
            /// Extra values read while encoding tokens; only TOKEN_CTXT_PARENT_IS_PEM is read here,
            /// and a null dictionary means no context.
            /// </summary>
            internal Dictionary<string, Object> TokenContext { get; set; }

			/// <summary>
			/// Setting the short id also derives the Guid through ObjClass.TryFromShortObjClass, or
			/// Guid.Empty if it fails; m_setting stops the Guid setter from converting back again.
			/// </summary>
			public int ObjClassShort
			{
				get { return m_ObjClassId; }
				set
				{
					m_ObjClassId = value;

					if (!m_setting)
					{
						m_setting = true;
						Guid id;
						if (ObjClass.TryFromShortObjClass(value, out id))
							ObjClassGuid = id;
						else
							ObjClassGuid = Guid.Empty;
						m_setting = false;
					}
				}
			}

			/// <summary>
			/// Mirror of ObjClassShort: setting the Guid derives the short id, or -1 when there is
			/// no mapping.
			/// </summary>
			public Guid ObjClassGuid
			{
				get { return m_ObjClass; }
				set
				{
					m_ObjClass = value;

					if (!m_setting)
					{
						m_setting = true;
						int idClass;
						if(ObjClass.TryToShortObjClass(value, out idClass))
							ObjClassShort = idClass;
						else
							ObjClassShort = -1;
						m_setting = false;
					}
				}
			}

			/// <summary>
			/// Sets both forms as given, with m_setting raised so neither setter overwrites the
			/// other by conversion; used to reset to Guid.Empty and 0.
			/// </summary>
			internal void SetClass(Guid clsGuid, int clsId)
			{
				m_setting = true;
				ObjClassGuid = clsGuid;
				ObjClassShort = clsId;
				m_setting = false;
			}

			/// <summary>
			/// GENERICOC tokens arrive here with their text as the Guid string; with empty text
			/// only the short id is stored and the Guid is derived from it.
			/// </summary>
			public void SetClass(string clsGuid, int clsId)
			{
				if (string.IsNullOrEmpty(clsGuid))
				{
					ObjClassShort = clsId;
					return;
				}

				SetClass(new Guid(clsGuid), clsId);
			}

			/// <summary>
			/// Domain of the last INOUTPARM token; FixNormalizedText uses it once for the next
			/// normalized token and then clears it.
			/// </summary>
			public Domain Domain;

			/// <summary>
			/// Fills clsId, objId and name for obj and returns the token to emit. A MissingKBObject
			/// with an inner reference yields that reference's class, id and name. One without
			/// yields OTROS, id 0 and the referenced name in single quotes. Any other object only
			/// sets name to its qualified name, leaving clsId and objId as passed.
			/// </summary>
			public static TokensIds GetObjectInfo(KBObject obj, ref int clsId, ref int objId,
				ref string name, TokensIds currentToken)
			{
				TokensIds tkn = currentToken;

                MissingKBObject missingObject = obj as MissingKBObject;
				if (missingObject != null)
				{
                    if (missingObject.InnerReference != null)
                    {
                        clsId = ObjClass.ToShortObjClass(missingObject.InnerReference.EntityKey.Type);
                        objId = missingObject.InnerReference.EntityKey.Id;
                        name = missingObject.InnerReference.GetName(obj.Model);
                    }
                    else
                    {
                        tkn = TokensIds.OTROS;
						objId = 0;
                        name = string.Format("'{0}'", missingObject.ReferencedName);
                    }
				}
				else
					name = KBObjectHelper.SignificantQualifiedName(obj);

				return tkn;
			}

			/// <summary>
			/// Guard for the two class setters: while true, each setter stores its value without
			/// converting it into the other form.
			/// </summary>
			private bool m_setting;

			/// <summary>
			/// Normalization state is a stack. A function opened with '(', a colon and, in
			/// Vallevan, a reserved word push the current state, and DO pops it. While
			/// normalization is off, the next token that is not OTROS, DO or GENERICNID restores
			/// the pushed state.
			/// </summary>
			public string GetNormalizedText(TokensIds tokenId, string text)
			{
				// Restoring happens before the switch below, so in unnormalized mode a
				// RESERVEDWORD first pops the old state and then, under Vallevan, pushes again and
				// turns normalization off.
				if(!m_RequiresNormalization)
				{
					// With normalization off, a FUNCTION token gets a '(' appended, so the
					// FUNCTION case below always pushes for it.
					if (tokenId == TokensIds.FUNCTION)
					{
						if (text[text.Length - 1] != '(')
							text += "(";
					}
					else if(tokenId != TokensIds.OTROS && tokenId != TokensIds.DO &&
						tokenId != TokensIds.GENERICNID)
					{
						if(m_RequiresNormalizationStack.Count > 0)
							m_RequiresNormalization = m_RequiresNormalizationStack.Pop();
					}
				}
				// Example: FUNCTION "Max(" pushes the current state, a COLON pushes and turns
				// normalization on, and a later DO pops the last saved state back.
				switch (tokenId)
				{
					case TokensIds.FUNCTION:
						if (text[text.Length - 1] == '(')
							m_RequiresNormalizationStack.Push(m_RequiresNormalization);
						break;
					case TokensIds.COLON:
						PushNormalizationRequirement();
						break;
					// Pops the state saved by the matching FUNCTION, COLON, ignored colon or
					// reserved word.
					case TokensIds.DO:
						m_RequiresNormalization = m_RequiresNormalizationStack.Pop();
						break;
					case TokensIds.RESERVEDWORD:
						if (LanguageManager.IsVallevan)
						{
							m_RequiresNormalizationStack.Push(m_RequiresNormalization);
							m_RequiresNormalization = false;
						}
						break;
				}

				// Only normalized text goes through TokenNormalizer; unnormalized text is returned
				// as given, apart from the '(' added to functions.
				if(m_RequiresNormalization)
					text = FixNormalizedText(tokenId, text);

				return text;
			}

			/// <summary>
			/// A colon the caller drops still pushes a state, so the DO that closes it finds a
			/// matching entry on the stack.
			/// </summary>
			public void SetIgnoredToken(TokensIds tokenId)
			{
				if (tokenId == TokensIds.COLON)
					PushNormalizationRequirement();
			}

			/// <summary>
			/// Saves the current state and turns normalization on until a DO pops it.
			/// </summary>
			internal void PushNormalizationRequirement()
			{
				m_RequiresNormalizationStack.Push(m_RequiresNormalization);
				m_RequiresNormalization = true;
			}

			/// <summary>
			/// Empty or null text is returned untouched, and in that case a pending Domain stays
			/// set.
			/// </summary>
			private string FixNormalizedText(TokensIds token, string text)
			{
				if (!string.IsNullOrEmpty(text))
				{
					text = TokenNormalizer.Normalize(text, (int)token);

					if (Domain != null && token != TokensIds.GENERICNID)
					{
						// When the token after an INOUTPARM is plain text, it is matched against
						// the domain's enum values and replaced by the matching value's Name.
						if (token == TokensIds.OTROS)
						{
							EnumValue ev = Domain.GetEnumValue(text);
							if (ev != null)
								text = ev.Name;
						}
						// Any normalized non-empty token other than GENERICNID uses up the pending
						// domain, so it affects only one token.
						Domain = null;
					}
				}
				return text;
			}
		}

		#region Constructor

		public CommandTokenizer(ParserInfo info, IReftypeStructureWrapper startTkn)
			: this(info, startTkn, false)
		{

		}

		/// <summary>
		/// PrologStructure keeps the head of the list while LocStr moves to each new tail. With
		/// ignorePosition, tokens are encoded as t(Id, Type) without row and column.
		/// </summary>
		public CommandTokenizer(ParserInfo info, IReftypeStructureWrapper startTkn, bool ignorePosition)
		{
			Ctxt = new Context();
			Info = info;
			PrologStructure = startTkn;
			LocStr = startTkn;
			// LastToken and LastCommand start as the cast value -1 rather than a real previous
			// token.
			LastToken = (TokensIds)(-1);
			LastCommand = (TokensIds)(-1);
			IgnorePosition = ignorePosition;
		}

		#endregion

		#region Properties

		protected Context Ctxt { get; private set; }

		public ParserInfo Info { get; private set; }

		protected int ValTkn { get; set; }
		public IReftypeStructureWrapper PrologStructure { get; private set; }
		/// <summary>
		/// Unbound tail where the next list cell is written; METHOD tokens whose text starts with
		/// '&lt;' can point it into a nested list for a time.
		/// </summary>
		protected IReftypeStructureWrapper LocStr { get; set; }

		protected bool IgnorePosition { get; set; }
		protected TokensIds LastCommand { get; set; }
		protected TokensIds LastToken { get; set; }
		/// <summary>
		/// Row and column of the token whose encoding failed; set each time PutToken returns false.
		/// </summary>
		protected TextPosition ErrorPosition { get; set; }

		public virtual void SetContextProperty(string name, object value)
		{

		}

		public bool NormalizeText { get { return DEFAULT_NORMALIZATION; } }

		public bool SupportsRedundancy { get { return true; } }

		/// <summary>
		/// Chequea si el token es un token util o solo un
		/// fin de linea para el comando.
		/// </summary>
		public virtual bool SetToken(int tokenId, int rowPos, int charPos, string text, int id)
		{
			// On the SUB command, an SDT token names a control: a text-block control that is
			// ISpecifiableControl generates its specification lines at this row.
			TokensIds currentToken = (TokensIds)tokenId;

			if (LastCommand == TokensIds.SUB && currentToken == TokensIds.SDT)
			{
				//Quiere decir que es un variable de spec. Aviso al control para que genere su spec.
				IGxControl ctr = GxControlResolver.GetFirstControl(Info, text);
				if (ctr != null)
				{
					if (ctr.Type == RuntimeControlType.GxTextBlock && ctr is ISpecifiableControl)
						((ISpecifiableControl)ctr).GenerateSpecificationLines(rowPos);
				}
			}

			// Computed from the previous token, before LastToken is overwritten below; such a
			// colon saves the normalization state here and is then dropped as CODESEP, so
			// GetNormalizedText never pushes for it a second time.
			bool firstColon = (currentToken == TokensIds.COLON &&
				(LastToken == TokensIds.STATMETHOD || LastToken == TokensIds.FUNCTION || LastToken == TokensIds.NOTEQUAL ||
				LastToken == TokensIds.EQUAL || LastToken == TokensIds.COMMAND_FOR || LastToken == TokensIds.GREATER ||
				LastToken == TokensIds.SMALLER || LastToken == TokensIds.FOR || LastToken == TokensIds.SMALLEREQUAL ||
				LastToken == TokensIds.ACTCHOICE));

			if (firstColon)
				Ctxt.PushNormalizationRequirement();

			// Tokens treated as redundant: code separators, BY after DEFINED or GROUP, DO inside a
			// FOR, the first colon, THEN, and a comma after plain text in SAVE. For example, DO
			// after FOR becomes CODESEP.
			bool repetido = currentToken == TokensIds.CODESEP ||
				(currentToken == TokensIds.BY && (LastToken == TokensIds.DEFINED || LastToken == TokensIds.GROUP)) ||
				(currentToken == TokensIds.DO && LastCommand == TokensIds.FOR) || firstColon ||
				currentToken == TokensIds.THEN ||
				(currentToken == TokensIds.COMMA && LastCommand == TokensIds.SAVE && LastToken == TokensIds.OTROS);

			// CODESEP and INLINE_EXEC leave LastToken unchanged, so the checks above keep seeing
			// the last real token.
			if (currentToken != TokensIds.CODESEP && currentToken != TokensIds.INLINE_EXEC)
				LastToken = (TokensIds)currentToken;

			// Redundant tokens are sent on as CODESEP, which PutToken accepts without writing
			// anything; they never update LastCommand.
			if (repetido)
				tokenId = (int)TokensIds.CODESEP;
			else if (TokensIdsManager.IsCommandId(currentToken))
				LastCommand = currentToken;

			// A colon counts as accepted even when PutToken returns false.
			return PutToken(tokenId, rowPos, charPos, text, id) || currentToken == TokensIds.COLON;
		}

        /// <summary>
        /// Set by a BASETABLE token; while it is set, tokens go to the resolver first and reach the
        /// list only when it gives them back.
        /// </summary>
        private TokenResolver TokensCache { get; set; }

		/// <summary>
		/// Returns true when the token was written or deliberately skipped, and false with
		/// ErrorPosition set when it could not be encoded. The first switch handles tokens that are
		/// skipped, rewritten or only change the context. Then a list cell is added and the second
		/// switch, the normalization step and the final branches fill its t(...) term.
		/// </summary>
		protected virtual bool PutToken(int token, int rowPos, int charPos, string text, int id)
		{
            TokensIds tokId = (TokensIds)token;

            // While replaying, the cache is bypassed so replayed tokens are written directly. When
            // the resolver refuses a token, the held tokens are flushed first and then the current
            // token is processed here.
            if (!IsSynchronizingCache && TokensCache != null)
            {
                if (TokensCache.PutToken(token, id, rowPos, charPos, text))
                    return true;

                if (!SynchronizeCache())
                    return false;
            }

            switch (tokId)
			{
				case TokensIds.NEWLINE:
				case TokensIds.CODESEP:
				case TokensIds.INLINE_EXEC:
				case TokensIds.LABEL:
				case TokensIds.SUB:
					return true;

                // A GENERICOC only selects the object class for the next GENERICUID, GENERICNID,
                // GENERICNAME or SDTELEM; nothing is written for it.
                case TokensIds.GENERICOC:
                    Ctxt.SetClass(text, id);
                    return true;

				// References inside the module class are dropped; a GENERICNID also resets the
				// class to Guid.Empty and 0.
				case TokensIds.GENERICUID:
				case TokensIds.GENERICNID:
					if (Ctxt.ObjClassGuid == KBObjectClasses.Module)
                    {
                        if (tokId == TokensIds.GENERICNID)
                            Ctxt.SetClass(Guid.Empty, 0);
						return true;
                    }
					break;
                case TokensIds.OTROS:
                    if (id == 0)
                    {
                        // Only a single colon as the last character qualifies: "abc:" has index 3
                        // = length - 1, while "a:b:" has index 1 and falls through to the EVENT
                        // and SAVE checks. An in-out prefix loses its colon; any other valid
                        // prefix is dropped.
                        int index = text.IndexOf(':');
                        if (index > 0 && index == text.Length - 1)
                        {
                            if (ReservedWordManager.IsInoutPrefix(text))
                                text = text.Substring(0, text.Length - 1);
                            else if (ReservedWordManager.IsValidPrefix(Info, text))
                                return true;
                        }
						else if (LastCommand == TokensIds.EVENT)
						{
							text = TokenNormalizer.EventNameForSpec(text);
						}
						else if (LastCommand == TokensIds.SAVE)
							return true;
                    }
                    break;
                // Starts a new resolver except during replay; in expression parsing the BASETABLE
                // token itself is not written.
                case TokensIds.BASETABLE:
                    if (!IsSynchronizingCache)
                        TokensCache = new BaseTableResolver(Info.Model);
                    if (Info.Type == ParserType.Expression)
                        return true;
                    break;
                // For theme, design-system and workflow-diagram classes, the element is written as
                // a quoted STRING of the referenced object's name; if there is no name, the token
                // fails.
                case TokensIds.SDTELEM:
                    if (Ctxt.ObjClassGuid == ObjClass.ThemeClass || Ctxt.ObjClassGuid == ObjClass.DesignSystemClass || Ctxt.ObjClassGuid == ObjClass.WorkflowDiagram)
                    {
                        string depName = (Ctxt.ObjClassGuid == ObjClass.DesignSystemClass) ?
                            DesignSystemClass.Get(Info.Model.KB, id)?.Name :
                            KBObject.Get(Info.Model, new EntityKey(Ctxt.ObjClassGuid, id))?.Name;
                        if (!String.IsNullOrEmpty(depName))
                        {
                            tokId = TokensIds.STRING;
                            text = '"' + depName + '"';
                        }
                        else
                        {
                            ErrorPosition = new TextPosition(rowPos, charPos);
                            return false;
                        }
                    }
                    break;
			}

			// A token with negative charPos writes no cell: it closes the nested list opened by a
			// METHOD '<' token with [] and restores the saved tail and position flag.
			if (charPos < 0)
			{
				LocStr.PutAtom("[]");
				IgnorePosition = m_SaveT2;
				LocStr = m_SaveLS;
				return true;
			}
			ValTkn = 1;

			bool ok = true;

			IReftypeStructureWrapper id2 = null;
			IReftypeStructureWrapper t2 = null, l2 = null, c2 = null;
			IReftypeStructureWrapper temp = null;

			// Appends one cell '.'(Elem, Tail): Elem becomes t(Id, Type) or t(Id, Type, Row, Col),
			// and LocStr moves to Tail. For example, a VARIABLE with id 5 at row 3, column 7 gives
			// '.'(t(5, VARIABLE, 3, 7), Tail). Any failed step fails the token.
			if (!LocStr.PutFunction(".", 2) ||
				(temp = LocStr.GetFunctionArgument(1)) == null ||
				(LocStr = LocStr.GetFunctionArgument(2)) == null ||
				!temp.PutFunction("t", IgnorePosition ? 2 : 4) ||
				(id2 = temp.GetFunctionArgument(1)) == null ||
				(t2 = temp.GetFunctionArgument(2)) == null ||
				(!IgnorePosition && ((l2 = temp.GetFunctionArgument(3)) == null ||
				(c2 = temp.GetFunctionArgument(4)) == null)))
			{
				ErrorPosition = new TextPosition(rowPos, charPos);
				return false;
			}

			// Rewrites here change the Type written into t2 below, because t2 is filled only after
			// this switch.
			switch (tokId)
			{
				case TokensIds.STRING:
					if (text[0] == '!')
						text = text.Substring(1);
					break;
				case TokensIds.DEFAULT:
					tokId = TokensIds.OTHERWISE;
					break;
				case TokensIds.ORDER:
					if (string.IsNullOrEmpty(text))
						text = TokenNormalizer.Normalize("order", token);
					break;
				case TokensIds.DATACLEAR:
					tokId = TokensIds.CLEAR;
					break;

                case TokensIds.N:
					tokId = TokensIds.OTROS;
					break;
				case TokensIds.GENERICUID:
				case TokensIds.GENERICNAME:

					// The object is looked up with the class set by the last GENERICOC. A
					// missing-object stub becomes OTROS with its quoted referenced name, an
					// unknown id fails the token, and a non-positive id becomes plain OTROS.
					if (id > 0)
					{
						KBObject obj = null;
                        Guid clsGuid = Ctxt.ObjClassGuid;
						if ((obj = KBObject.Get(Info.Model, new EntityKey(clsGuid, id))) != null)
						{
							if (obj is MissingKBObject)
							{
								tokId = TokensIds.OTROS;
								text = string.Format("'{0}'", ((MissingKBObject)obj).ReferencedName);
							}
							else
							{
								text = KBObjectHelper.SignificantQualifiedName(obj);
							}
						}
						else
						{
							ErrorPosition = new TextPosition(rowPos, charPos);
							return false;
						}
					}
					else
					{
						tokId = TokensIds.OTROS;
					}

					break;
                // Needs all three: Vallevan, a TokenContext holding the key, and the key's value
                // true.
                case TokensIds.METHOD:
                    if (LanguageManager.IsVallevan && Ctxt.TokenContext != null &&
                        Ctxt.TokenContext.ContainsKey(TOKEN_CTXT_PARENT_IS_PEM) &&
                        (bool)Ctxt.TokenContext[TOKEN_CTXT_PARENT_IS_PEM])
                        tokId = TokensIds.SDT;
                    break;
			}

            // A FUNCTION token under ASK only gets a trailing '(' and skips GetNormalizedText with
            // its normalization stack.
            if (LastCommand == TokensIds.ASK && LastToken == TokensIds.FUNCTION)
                text = text.EndsWith("(") ? text : (text + "(");
            else
                text = Ctxt.GetNormalizedText(tokId, text);

			// Positions are written only when IgnorePosition is false; otherwise t2 is the last
			// argument.
			ok = t2.PutInt((int)tokId) &&
				(IgnorePosition || (l2.PutInt(rowPos) && c2.PutInt(charPos)));
			if (ok)
			{
				if (tokId == TokensIds.VARIABLE || tokId == TokensIds.INOUTPARM)
				{
					ok = id2.PutInt(id);
					// Remembers the parameter's domain so the next plain token can be mapped to
					// one of its enum value names.
					if (tokId == TokensIds.INOUTPARM)
						Ctxt.Domain = Domain.Get(Info.Model, id);
				}
				else if (tokId == TokensIds.STATMETHOD && text[0] == '<')
				{
					Variable var = VariablesHelper.GetDefinitionById(Info, id);
					ok = id2.PutText(var.Name);
                }
                else if (tokId == TokensIds.METHOD && text[0] == '<')
                {
                    // Starts a nested list in the Id slot: later tokens are written there without
                    // positions until a token with negative charPos restores LocStr and
                    // IgnorePosition. Only one saved level exists in these fields.
                    m_SaveLS = LocStr;
                    m_LocStr2 = id2;
                    LocStr = m_LocStr2;
                    m_SaveT2 = IgnorePosition;
                    IgnorePosition = true;
                    ok = true;
                }
				else if (tokId == TokensIds.STATMETHOD ||
					tokId == TokensIds.METHOD)
				{
					// Drops the first character and a trailing '(' if present: "xLoad(" stores
					// "Load" and "xLoad" stores "Load".
					bool callingFunction = text[text.Length - 1] == '(';
                    ok = id2.PutText(text.Substring(1, text.Length - (callingFunction ? 2 : 1)));
                }
				else if (tokId == TokensIds.SDT)
				{
					if (id > 0)
						ok = id2.PutInt(id);
					else
						ok = id2.PutText(text);
				}
				else if (tokId == TokensIds.GENERICNID)
				{
					ok = id2.PutInt(id);
				}
				else if (tokId == TokensIds.SDTELEM)
				{
					IReftypeStructureWrapper iw1 = null;
					IReftypeStructureWrapper iw2 = null;
					// Elements of other classes are written as i(ClassShort, "guid") of the
					// referenced object; a missing object fails the token.
					KBObject depObj = KBObject.Get(Info.Model, new EntityKey(Ctxt.ObjClassGuid, id));
					if (depObj == null ||
						!id2.PutFunction("i", 2) ||
						(iw1 = id2.GetFunctionArgument(1)) == null ||
						(iw2 = id2.GetFunctionArgument(2)) == null ||
						!iw1.PutInt(Ctxt.ObjClassShort) ||
						!iw2.PutText(depObj.Guid.ToString()))
					{
						ErrorPosition = new TextPosition(rowPos, charPos);
						return false;
					}
				}
				else if (tokId == TokensIds.GENERICUID || tokId == TokensIds.GENERICNAME)
				{
					IReftypeStructureWrapper iw1 = null;
					IReftypeStructureWrapper iw2 = null;
					// Written as o(ClassShort, Name), where Name is the qualified name resolved in
					// the second switch.
					if (id2.PutFunction("o", 2) &&
						(iw1 = id2.GetFunctionArgument(1)) != null &&
						(iw2 = id2.GetFunctionArgument(2)) != null &&
						iw1.PutInt(Ctxt.ObjClassShort) &&
						iw2.PutText(text))
					{

					}
					else
					{
						ErrorPosition = new TextPosition(rowPos, charPos);
						return false;
					}
				}
				else if (tokId == TokensIds.ORDERDIRECTION)
				{
					// Turns the bracketed key text into nested lists of integers. Example "[1,2]":
					// '[' opens a cell, ',' stores 1 and opens the next cell, and ']' stores 2,
					// ends the list with [] and pops back, giving '.'(1, '.'(2, [])).
					string keyToProlog = StructureInfoProvider.GetKeyToProlog(Info.Model, StructureTypeReference.DeserializeFromString(text));
					Stack<IReftypeStructureWrapper> stack = new Stack<IReftypeStructureWrapper>();
					IReftypeStructureWrapper iw;
					bool ok2 = true;
					int start = 0;
					for (int i = 0; i < keyToProlog.Length; i++)
					{
						// An outer '[' stays on id2; each nested '[' saves the current cell and
						// opens its list in that cell's first argument.
						if (keyToProlog[i] == '[')
						{
							stack.Push(id2);
							if (stack.Count > 1)
								id2 = id2.GetFunctionArgument(1);

							ok2 = id2.PutFunction(".", 2);
							start = i + 1;
						}
						else if (keyToProlog[i] == ']' || keyToProlog[i] == ',')
						{
							// A ']' right after '[' writes no element; any other ']' or ',' needs
							// the text since the last delimiter to parse as an integer, or the
							// token fails.
							int attIndex = 0;
							ok2 = (keyToProlog[i] == ']' && start == i) ||
								((iw = id2.GetFunctionArgument(1)) != null &&
								int.TryParse(keyToProlog.Substring(start, i - start), out attIndex) &&
								iw.PutInt(attIndex));
							if (ok2)
							{
								if (keyToProlog[i] == ',')
								{
									id2 = id2.GetFunctionArgument(2);
									ok2 = (id2 != null) && id2.PutFunction(".", 2);
								}
								else
								{
									// Ends the current list with [] and returns to the cell saved
									// when its '[' was read.
									id2 = id2.GetFunctionArgument(2);
									ok2 = (id2 != null) && id2.PutAtom("[]");
									id2 = stack.Pop();
								}
							}
							start = i + 1;
						}
						if (!ok2)
						{
							ErrorPosition = new TextPosition(rowPos, charPos);
							return false;
						}
					}
				}
                else if (tokId == TokensIds.DATE)
                {
                    IReftypeStructureWrapper it=null;
                    ok = true;

                    // The date is written as a list of integers starting at anchor; id2 walks the
                    // cells and is set back to anchor at the end.
                    IReftypeStructureWrapper anchor = id2;
                    ok = id2.PutFunction(".", 2);

                    // The first and last characters are removed before parsing. ToYMD yields year,
                    // month and day, and the text it returns is parsed for time parts.
                    var dateString = text.Substring(1, text.Length - 2);
                    short yy,mm,dd;
                    dateString = DateHelper.ToYMD(dateString, Info.Model.GetAs<BeldeLia>(), out yy, out mm, out dd);
                    List<short> time = new List<short>();
                    time.Add(yy); time.Add(mm); time.Add(dd);
                    short? hh, uu, ssr, sss;
                    // Time parts are added in order, only as many as ToTime reports, so the list
                    // holds 3 to 7 numbers. For example, a date with hour and minute gives five.
                    if (!String.IsNullOrEmpty(dateString) && Common.Helpers.Dates.ParserDateHelper.ToTime(dateString,
                        out hh, out uu, out ssr, out sss))
                    {
                        if (sss.HasValue)
                            time.AddRange(new short[] { hh.Value, uu.Value, ssr.Value, sss.Value });
                        else if (ssr.HasValue)
                            time.AddRange(new short[] { hh.Value, uu.Value, ssr.Value });
                        else if (uu.HasValue)
                            time.AddRange(new short[] { hh.Value, uu.Value });
                        else if (hh.HasValue)
                            time.Add(hh.Value);
                    }


                    // Each number goes in the first argument of a cell; a new cell is opened only
                    // when another number follows.
                    for (int i = 0; i < time.Count; i++)
                    {
                        it = id2.GetFunctionArgument(1);
                        ok = it != null && it.PutInt((int)time[i]);
                        if (!ok)
                        {
                            ErrorPosition = new TextPosition(rowPos, charPos);
                            return false;
                        }
                        if (i + 1 < time.Count)
                        {
                            id2 = id2.GetFunctionArgument(2);
                            ok = (id2 != null) && id2.PutFunction(".", 2);
                        }
                    }
                    // Closes the list after the last number; the result of this step becomes ok.
                    id2 = id2.GetFunctionArgument(2);
                    ok = id2 != null && id2.PutAtom("[]");
                    id2 = anchor;
                }
				else if (!TokensIdsManager.IsCommandId(tokId))
				{
					// Command tokens get no Id value; every other remaining token stores its text,
					// with null written as an empty string.
					ok = id2.PutText(text == null ? string.Empty : text);
				}
			}

			if (!ok)
				ErrorPosition = new TextPosition(rowPos, charPos);

			return ok;
		}

        /// <summary>
        /// Replays the resolver's tokens through PutToken and stops at the first token that fails.
        /// An exception is logged and swallowed, and the method then returns true. In every case
        /// the cache is cleared, so later tokens go straight to the list.
        /// </summary>
        protected bool SynchronizeCache()
        {
            if (TokensCache != null)
            {
                try
                {
                    IsSynchronizingCache = true;
                    // With IsSynchronizingCache set, replayed tokens skip the cache, and BASETABLE
                    // tokens in the replay do not start a new resolver.
                    foreach (TokenData token in TokensCache.Tokens)
                        if (!PutToken(token.Token, token.RowPosition, token.CharPosition, token.Text, token.Id))
                            return false;
                }
                catch (Exception ex)
                {
                    ExceptionManager.LogException("Resolving expression to specifier", ex);
                }
                finally
                {
                    TokensCache = null;
                    IsSynchronizingCache = false;
                }
            }
            return true;
        }

        /// <summary>
        /// True only during SynchronizeCache.
        /// </summary>
        private bool IsSynchronizingCache { get; set; }

		/// <summary>
		/// Closes the top-level list by binding the current tail to [].
		/// </summary>
		public virtual bool EndStructure()
		{
			return LocStr.PutAtom("[]");
		}

        /// <summary>
        /// One token held by a resolver, with the same arguments PutToken takes.
        /// </summary>
        protected class TokenData
        {
            string m_Text;

            public int Token { get; set; }
            public int Id { get; set; }
            public int RowPosition { get; set; }
            public int CharPosition { get; set; }
            /// <summary>
            /// Non-null text is stored as returned by StringCache.Get; null stays null.
            /// </summary>
            public string Text { get { return m_Text; } set { m_Text = value == null ? null : StringCache.Get(value); } }
        }

        /// <summary>
        /// Holds tokens for a while: PutToken returns true when it keeps the token, or false when
        /// the caller must flush Tokens and handle the token itself.
        /// </summary>
        protected abstract class TokenResolver
        {
            protected TokenResolver(KBModel model)
            {
                Model = model;
            }

            protected KBModel Model { get; private set; }

            public abstract bool PutToken(int token, int id, int rowPos, int charPos, string text);

            /// <summary>
            /// Held tokens in the order they are to be replayed.
            /// </summary>
            public abstract IEnumerable<TokenData> Tokens { get; }
        }

        /// <summary>
        /// Gathers an object reference (GENERICOC, GENERICUID, level and structure-element ids,
        /// GENERICNID). At a FIELD or any other token, it is replaced where possible by the table
        /// of the referenced transaction or transaction level.
        /// </summary>
        private class BaseTableResolver : TokenResolver
        {
            public BaseTableResolver(KBModel model) : base(model)
            {
                CacheTokens = new List<TokenData>();
                TokenList = new List<TokenData>();
            }

            private List<TokenData> CacheTokens { get; set; }

            private List<TokenData> TokenList { get; set; }

            private EntityKey LastObjectKey { get; set; }
            private string LastObjectPartId { get; set; }
            private string LastObjectReferenceId { get; set; }

            /// <summary>
            /// Returns true for tokens it keeps; a false return has already moved any gathered
            /// reference into TokenList.
            /// </summary>
            public override bool PutToken(int token, int id, int rowPos, int charPos, string text)
            {
                // Separators are accepted and discarded, so none are replayed.
                if (token == (int)TokensIds.CODESEP)
                    return true;

                bool cached = true;
                TokenData td = new TokenData() { Token = token, Id = id, RowPosition = rowPos, CharPosition = charPos, Text = text };
                switch (token)
                {
                    case (int)TokensIds.GENERICOC:
                        CacheTokens.Add(td);
                        break;
                    case (int)TokensIds.GENERICUID:
                        // A GENERICUID is held only right after a GENERICOC, whose id gives the
                        // class of the remembered key.
                        if (CacheTokens.Count < 1 || CacheTokens[CacheTokens.Count - 1].Token != (int)TokensIds.GENERICOC)
                            cached = false;
                        else {
                            TokenData prev = CacheTokens[CacheTokens.Count - 1];
                            CacheTokens.Add(td);

                            LastObjectKey = new EntityKey(ObjClass.FromShortObjClass(prev.Id), id);
                        }
                        break;
                    case (int)TokensIds.LEVELUID:
                        CacheTokens.Add(td);
                        LastObjectPartId = td.Text;
                        break;
                    case (int)TokensIds.STRUCTELEMUID:
                        CacheTokens.Add(td);
                        LastObjectReferenceId = td.Text;
                        break;
                    // A field ends the reference, and the field is kept too, so the resolver goes
                    // on holding tokens.
                    case (int)TokensIds.FIELD:
                        GenerateTableReference();
                        TokenList.Add(td);
                        break;
                    case (int)TokensIds.GENERICNID:
                        CacheTokens.Add(td);
                        break;
                    default:
                        // Any other token ends the reference and returns false, which makes the
                        // caller replay everything held.
                        GenerateTableReference();
                        cached = false;
                        break;
                }
                return cached;
            }

            /// <summary>
            /// Resolved tokens come first, then tokens gathered since the last resolution.
            /// </summary>
            public override IEnumerable<TokenData> Tokens
            {
                get
                {
                    foreach (TokenData token in TokenList)
                        yield return token;

                    foreach (TokenData token in CacheTokens)
                        yield return token;
                }
            }

            /// <summary>
            /// Needs a transaction key with either no part and reference ids (the root level's
            /// table) or both ids (that level's table). The reference is then replaced by
            /// GENERICOC/GENERICUID of the table at the first held token's position. Otherwise the
            /// held tokens are passed on unchanged. The gathered state is always reset.
            /// </summary>
            private void GenerateTableReference()
            {
                bool success = false;

                if (LastObjectKey != null)
                {
                    Transaction trn = KBObject.Get(Model, LastObjectKey) as Transaction;
                    if (trn != null)
                    {
                        // Only one of the two ids set counts as unresolvable, and the held tokens
                        // are kept unchanged.
                        if ((LastObjectPartId == null && LastObjectReferenceId == null) ||
                            (LastObjectPartId != null && LastObjectReferenceId != null))
                        {
                            EntityKey tableKey = null;

                            if (LastObjectPartId == null)
                            {
                                tableKey = trn.Structure.Root.AssociatedTable.Key;
                            }
                            else
                            {
                                KBObjectPart part;
                                // The part id selects a part that can list structure items, and
                                // the reference id selects a TransactionLevel within it.
                                if (trn.Parts.TryGetValue(new Guid(LastObjectPartId), out part) && part is IStructureItemProvider)
                                {
                                    TransactionLevel level = ((IStructureItemProvider)part).GetItemByGuid(new Guid(LastObjectReferenceId)) as TransactionLevel;
                                    if (level != null)
                                        tableKey = level.AssociatedTable.Key;
                                }
                            }

                            if (tableKey != null)
                            {
                                // Example: GENERICOC(transaction), GENERICUID(42), FIELD becomes
                                // GENERICOC(table class), GENERICUID(table id), FIELD. On replay,
                                // the first token sets the class for the second.
                                TokenList.Add(new TokenData()
                                {
                                    Token = (int)TokensIds.GENERICOC,
                                    Id = ObjClass.ToShortObjClass(tableKey.Type),
                                    RowPosition = CacheTokens[0].RowPosition,
                                    CharPosition = CacheTokens[0].CharPosition,
                                });
                                TokenList.Add(new TokenData()
                                {
                                    Token = (int)TokensIds.GENERICUID,
                                    Id = tableKey.Id,
                                    RowPosition = CacheTokens[0].RowPosition,
                                    CharPosition = CacheTokens[0].CharPosition,
                                });
                                success = true;
                            }
                        }
                    }
                }

                // Held tokens are kept as they are when no table was found.
                if (!success)
                    TokenList.AddRange(CacheTokens);

                CacheTokens.Clear();
                LastObjectKey = null;
                LastObjectPartId = LastObjectReferenceId = null;
            }
        }

		#endregion

		/// <summary>
		/// State saved by a METHOD token with '&lt;' text and restored by the next token with
		/// negative charPos: the outer tail, the nested-list head and the earlier IgnorePosition.
		/// </summary>
		private IReftypeStructureWrapper m_SaveLS;
		private IReftypeStructureWrapper m_LocStr2;
		private bool m_SaveT2;

	}

}
