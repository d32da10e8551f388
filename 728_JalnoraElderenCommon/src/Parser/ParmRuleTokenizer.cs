/*
 * Builds RuleDefinition parameter lists from the tokens of parm rules. SetToken works as a state
 * machine: a "parm" rule name at the start of a rule opens a current definition, as does a
 * definition passed to the internal constructor. Following attribute and variable tokens become
 * its parameters, using the access mode currently in force. A closing parenthesis stores the
 * definition in the list that GetDefinition enumerates. SubroutineTokenizer drives this class with
 * an existing definition, so parameters land directly on that shared object.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Variables;
using Jalnora.Elderen.Common.Parser.Helpers;

namespace Jalnora.Elderen.Common.Parser 
{
    internal class ParmRuleTokenizer : IParserTokenizer
    {
        private ParserInfo m_Info;
        private List<RuleDefinition> m_ParmList = new List<RuleDefinition>();
        /// <summary>
        /// True before the first significant token and right after each CLOSE_PAR, so a parm rule
        /// name is recognized only where a rule can begin.
        /// </summary>
        private bool m_StartRule = true;

        private RuleDefinition m_CurrentRule;
        /// <summary>
        /// Access mode given to the parameters added next; in:/out: ids switch it, and each new
        /// line or blank resets it to DefaultParameterAccess.
        /// </summary>
        private RuleDefinition.ParameterAccess m_ParamAccess;
        public RuleDefinition.ParameterAccess DefaultParameterAccess;

        public ParmRuleTokenizer(ParserInfo info)
        {
            this.Info = info;
        }
		/// <summary>
		/// Starts already inside a definition, so tokens add parameters to def at once. Until an
		/// in:/out: id or a line break arrives, ParameterAccess keeps the enum's default value
		/// rather than DefaultParameterAccess.
		/// </summary>
		internal ParmRuleTokenizer(ParserInfo info, RuleDefinition def) : this(info) {
			Current = def;
		}

		private ParserInfo Info
        {
            get { return m_Info; }
            set { m_Info = value; }
        }

        private List<RuleDefinition> Parms
        {
            get { return m_ParmList; }
        }

        private bool StartRule
        {
            get { return m_StartRule; }
            set { m_StartRule = value; }
        }

        private RuleDefinition Current
        {
            get { return m_CurrentRule; }
            set { m_CurrentRule = value; }
        }

        private RuleDefinition.ParameterAccess ParameterAccess
        {
            get { return m_ParamAccess; }
            set { m_ParamAccess = value; }
        }

        /// <summary>
        /// Yields lazily from the live list, so enumerating while SetToken still adds definitions
        /// makes the List enumerator throw.
        /// </summary>
        public IEnumerable<RuleDefinition> GetDefinition()
        {            
            foreach (RuleDefinition definition in Parms)
            {
                yield return definition;
            }
        }

        public void SetContextProperty(string name, object value)
        {
        }

        public bool NormalizeText
        {
            get { return false; }
        }

        public bool SupportsRedundancy
        {
            get { return false; }
        }

        public bool SetToken(int nToken, int nRow, int nCol, string sText, int nId)
        {
            TokensIds id = (TokensIds)nToken;
            switch (id)
            {
                // These return before StartRule is updated, so blanks and RULE_PARM tokens neither
                // open nor close a rule-start position.
                case TokensIds.S_BLANK:
                case TokensIds.RULE_PARM:
                    return true;
            }

            if (StartRule && id == TokensIds.RULE_NAME && string.Compare(sText, "parm", true) == 0)
            {
                Current = new RuleDefinition(sText.Substring(0, sText.Length - 1), Info.Environment);
                ParameterAccess = DefaultParameterAccess;
            }
            else if (Current != null)
            {
                switch (id)
                {
                    case TokensIds.COMMA: break;
                    case TokensIds.COLON: break;
                    case TokensIds.CLOSE_PAR:
                        {
                            // Only a closing parenthesis commits the definition; tokens arriving
                            // while Current is null are ignored until the next parm rule.
                            Parms.Add(Current);
                            Current = null;
                            break;
                        }
                    case TokensIds.ID:
                        {
                            if (string.Compare(sText, "in:", true) == 0)
                            {
                                ParameterAccess = RuleDefinition.ParameterAccess.PARM_IN;
                            }
                            else if (string.Compare(sText, "out:", true) == 0)
                            {
                                ParameterAccess = RuleDefinition.ParameterAccess.PARM_OUT;
                            }
                            break;
                        }
                    case TokensIds.ATTRIBUTE:
                        {
                            // Attributes are looked up in the model by the token's numeric id, not
                            // by its text, and are added with the last flag false, unlike
                            // variables.
                            Current.AddParameter(Attribute.Get(Info.Model, nId), ParameterAccess, false);
                            
                            break;
                        }
                    case TokensIds.STANDARD_VARIABLE:
                    case TokensIds.CRT_VARIABLE:
                        {
                            // An existing variable definition with this name is reused; otherwise
                            // one is built on the current object's variables, so the parameter
                            // always gets a Variable.
                            Variable var = GetVariableByName(sText);
                            if (var == null)
                            {
                                // A leading ampersand is stripped before the standard-name check,
                                // e.g. &Count becomes Count.
                                string name = sText[0] == '&' ? sText.Substring(1) : sText;
                                if (VariableDefinition.IsStandard(name))
                                {
                                    var = VariableDefinition.DefineStandard(new VariablesPart(Info.CurrentObject), name);
                                }
                                else
                                {
                                    var = new Variable(new VariablesPart(Info.CurrentObject));
                                    var.Name = name;
                                }
                            }
                            Current.AddParameter(var, ParameterAccess, true);
                            break;
                        }
                    case TokensIds.NEW_LINE:
                    case TokensIds.BLANK:
                        {
                            ParameterAccess = DefaultParameterAccess;
                            break;
                        }
                }
            }

            // Any token other than CLOSE_PAR, including commas and ids, ends the rule-start
            // position.
            StartRule = (id == TokensIds.CLOSE_PAR);

            return true;
        }

        private Variable GetVariableByName(string name)
        {
            return VariablesHelper.GetDefinitionByName(Info, name);
        }
    }
}
