/*
 * Scans a token stream to index subroutine definitions and references by normalized name. In rules
 * mode, only the subroutine named right after an error_handler or exception_handler rule is
 * recorded. Otherwise the previous significant token decides: the token after PRG or PUB is a
 * definition, and the one after DO or SUB is a reference. For a PUB header, a ParmRuleTokenizer is
 * fed the rest of that line to collect parameters, and the result is attached to the entry when
 * the line ends. Context properties supply the environment and the ParserInfo.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Parser
{
	internal class SubroutineTokenizer : IParserTokenizer {
		public const string PARSERINFO = "SubroutineTokenizerInfo";
        /// <summary>
        /// Maps a normalized name to every occurrence seen, in token order; several entries share a
        /// key when a name is defined or called more than once.
        /// </summary>
        public Dictionary<string, List<SubroutineInfo>> m_SubroutinesDefinitions;
        private Dictionary<string, object> m_Context = new Dictionary<string, object>();
		private TokensIds m_LastToken;
		private bool m_Rules;
		private bool m_BeginRule;
		private bool m_ReadSubroutine;
		private SubroutineInfo m_LastSubDef;
		private RuleDefinition m_PubSubDefinition;
		private ParmRuleTokenizer m_ParmTok;

		public SubroutineTokenizer(bool rules) {
			m_Rules = rules;
			m_BeginRule = rules;
		}

        /// <summary>
        /// Drops the context and all collected entries; the Definitions getter then recreates an
        /// empty dictionary on its next access.
        /// </summary>
        public void Clean()
        {
            this.m_Context.Clear();
            this.Definitions = null;
        }

        public Dictionary<string, List<SubroutineInfo>> Definitions
        {
            get
            {
                if (this.m_SubroutinesDefinitions == null)
                {
                    this.m_SubroutinesDefinitions = new Dictionary<string, List<SubroutineInfo>>();
                }
                return this.m_SubroutinesDefinitions;
            }
            set { this.m_SubroutinesDefinitions = value; }
        }

        public void SetContextProperty(string name, object value)
        {
            // A null value removes the property, so a later environment lookup falls back to
            // Undefined.
            if (value == null)
            {
                if (this.m_Context.ContainsKey(name))
                {
                    this.m_Context.Remove(name);
                }
            }
            else
            {
                if (this.m_Context.ContainsKey(name))
                {
                    this.m_Context[name] = value;
                }
                else
                {
                    this.m_Context.Add(name, value);
                }
            }
        }

		public bool NormalizeText {
			get { return false; }
		}

		public bool SupportsRedundancy {
			get { return false; }
		}

		public bool SetToken(int nToken,int nRow,int nCol,string sText,int nId) {
			// Blanks and comments are skipped before m_LastToken is updated, so the previous-token
			// checks below look past them.
			if ((nToken != (int)TokensIds.S_BLANK) && (nToken != (int)TokensIds.S_COMMENT)) {
				// Only ID tokens are keyed by their normalized form; any other token is keyed by
				// its raw text.
				string key = (nToken == (int)TokensIds.ID) ? TokenNormalizer.NormalizeSubroutineName(sText) : sText;
                if (m_Rules)
                {
                    if (!m_BeginRule || nToken != (int)TokensIds.RULE_PARM)
                    {
                        if (m_BeginRule && nToken == (int)TokensIds.RULE_NAME &&
                            (string.Compare(sText, "error_handler", true) == 0 ||
                            string.Compare(sText, "exception_handler", true) == 0))
                        {
                            m_ReadSubroutine = true;
                        }
                        else if (m_ReadSubroutine)
                        {
                            if (nToken == (int)TokensIds.ID)
                            {
                                AddDefinition(key, sText, nRow, nCol, false);
                            }
                            // UNKNOWN tokens keep the reader waiting; any other token ends the
                            // wait, whether or not it was recorded.
                            if (nToken != (int)TokensIds.UNKNOWN)
                            {
                                m_ReadSubroutine = false;
                            }
                        }
                        // m_BeginRule is true only after a CLOSE_PAR, so a handler rule name is
                        // recognized only at the start of a rule.
                        m_BeginRule = nToken == (int)TokensIds.CLOSE_PAR;
                    }
                }
                else 
                {
                    TokensIds tok = m_LastToken;
                    switch (tok)
                    {
                        case TokensIds.PRG:
                        case TokensIds.PUB: {
                            AddDefinition(key, sText, nRow, nCol, true, m_LastToken == TokensIds.PUB);   
                            break;
                        }
                        case TokensIds.DO: {
                            // Returning here leaves m_LastToken at DO, so the reference is taken
                            // from the next known token.
                            if (nToken == (int)TokensIds.UNKNOWN) {
                                return true;
                            }
                            AddDefinition(key, sText, nRow, nCol, false);
                            break;
                        }
                        case TokensIds.SUB: {
                            AddDefinition(key, sText, nRow, nCol, false);
                            break;
                        }
                    }

                    // Right after a PUB name has been recorded, m_PubSubDefinition is set and a
                    // parameter tokenizer starts on it. The context must already hold PARSERINFO,
                    // because the dictionary indexer throws for a missing key.
                    if ((m_LastToken == TokensIds.PRG || m_LastToken == TokensIds.PUB) && m_PubSubDefinition != null) {
						m_ParmTok = new ParmRuleTokenizer(m_Context[PARSERINFO] as ParserInfo, m_PubSubDefinition);
                    } else if (m_ParmTok != null) {
						// The header name token itself is not fed. Tokens up to and including
						// NEW_LINE are fed, and at that point the collected definition is attached
						// to the last recorded entry.
						m_ParmTok.SetToken(nToken, nRow, nCol, sText, nId);
						if ( nToken == (int)TokensIds.NEW_LINE) {
							m_LastSubDef.Definition = m_PubSubDefinition;
							m_PubSubDefinition = null;
							m_ParmTok = null;
						}
					}
                }

                m_LastToken = (TokensIds)nToken;
			}

			return true;
		}

        private ParserEnvironments GetCurrentEnvironment() {
			ParserEnvironments environment = ParserEnvironments.Undefined;

			if (m_Context.ContainsKey(SubroutineContext.ENVIRONMENT)) {
				environment = (ParserEnvironments)m_Context[SubroutineContext.ENVIRONMENT];
			} 
			return environment;
        }

        private void AddDefinition(string key, string text, int row, int col, bool isDefinition) {
			AddDefinition(key, text, row, col, isDefinition, false);
		}

		private void AddDefinition(string key, string text, int row, int col, bool isDefinition, bool isPublic) {
			if (!Definitions.ContainsKey(key)) {
				Definitions.Add(key, new List<SubroutineInfo>());
			}
			// m_LastSubDef always tracks the newest entry, so a pending parameter definition can
			// be attached to it at the end of the line.
			m_LastSubDef = new SubroutineInfo(text, GetCurrentEnvironment(), row, col, isDefinition, isPublic);
			Definitions[key].Add(m_LastSubDef);

			if (isPublic) {
				m_PubSubDefinition = new RuleDefinition(m_LastSubDef.Name, m_LastSubDef.Environment);
			}
		}
	}
}
