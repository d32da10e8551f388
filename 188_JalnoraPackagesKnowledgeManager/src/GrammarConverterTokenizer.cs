using System;
using System.Collections.Generic;
using System.Text;

using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Objects.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Types;
using Jalnora.Architecture.Common.Types.Properties;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Listeners;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types.Collections;
using Jalnora.Common.Lists;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;

using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.KnowledgeManager.Conversion;

using Jalnora.Packages.KnowledgeManager.Parts;
using Jalnora.Packages.KnowledgeManager.Resources;

using XpzConverter;

namespace Jalnora.Packages.KnowledgeManager
{
    class GrammarConverterTokenizer :  IParserTokenizer, IDisposable
    {        
        TokensIds m_LastToken;

        OutputMessages m_Output;
        bool m_StartRule;
        int PCount;
        StringBuilder m_Converted = new StringBuilder();
        public GrammarConverterTokenizer(ConverterContext ctxt, ParserType type)            
        {            
            this.Context = ctxt;
            this.Type = type;
            this.StartRule = type == ParserType.VariablesDefinition || type == ParserType.WizardVariablesDefinition;            
           
        }

        private ConverterContext m_Context;
        public ConverterContext Context
        {
            get { return m_Context; }
            private set { m_Context = value; }
        }

        private ParserType m_Type;
        public ParserType Type
        {
            get { return m_Type; }
            private set { m_Type = value; }
        }


        bool StartRule
        {
            get
            {
                return m_StartRule;
            }

            set
            {
                m_StartRule = value;
            }
        }

        public OutputMessages Output
        {
            get
            {
                if (m_Output == null)
                {
                    m_Output = new OutputMessages();
                }
                return m_Output;
            }
        }


        public void SetContextProperty(string name, object value)
        {
        
        }		

        public bool NormalizeText
        {
            get
            {
                return false; // We don't need to normalize the text (we saw what happened with fonts)
            }
        }

        public bool SupportsRedundancy
        {
            get
            {
                return false; // We are not interested.
            }
        }

        StringBuilder m_OldNewExpression;
        StringBuilder OldNewExp {
            get
            {
                if (m_OldNewExpression == null)
                {
                    m_OldNewExpression = new StringBuilder();
                }
                return m_OldNewExpression;
            }
            set
            {
                m_OldNewExpression = value;
            }
        }


        StringBuilder m_OldEventComment;
        StringBuilder OldEventComment {
            get
            {
                if (m_OldEventComment == null)
                {
                    m_OldEventComment = new StringBuilder();
                }
                return m_OldEventComment;
            }
            set
            {
                m_OldEventComment = value;
            }
        }


        public bool SetToken(int nToken, int nRow, int nCol, string sText, int nId)
        {
            TokensIds token = (TokensIds)nToken;

            // call method to convert region variable definition expressions
            if (Type==ParserType.VariablesDefinition || Type == ParserType.WizardVariablesDefinition)
            {
                if (ConvertVarDefinitionRule(token, nRow, nCol, sText, nId))
                    return true;
            }

            // process expression sintax for variables values and checking if a sdt expression
            //             
            if (m_LastToken == TokensIds.VARIABLE_EXPRESSION && token != TokensIds.Assignment)
            {
                OldNewExp.Append(sText);
                if (token != TokensIds.COMMA && token != TokensIds.COLON && (Context == null || !Context.SdtDomainMap.ContainsKey(sText)))
                {
                    string word = sText;
                    // old and wrong properties syntax   for example $c =Product.ProductDescription this had to be parse as $c= p.ProductDescription
                    if (word.IndexOf('.') > 0)
                        word = word.Substring(0, word.IndexOf('.'));

                    if (Context.IsBC(word) )
                    {
                        int aux = OldNewExp.ToString().IndexOf('.');
                        if (0 > aux)
                            aux = OldNewExp.Length;
                        OldNewExp = OldNewExp.Replace(word, "T" + word, 0, aux);
                    }
                        m_Converted.Append(OldNewExp.ToString());
                }                 
            }
            else
            {
                //* we don't want anything inside the parenthesis neither the parenthesis
                if (token == TokensIds.PROGRAM_COMMAND && IsOldProgramPrefix(sText))
                {
                    m_Converted.Append("obj:" + GetOldProgramPrefixLetter(sText));
                }
                else if ((token == TokensIds.LOCAL_VARIABLE_LVALUE || token == TokensIds.PUBLIC_VARIABLE_LVALUE || token == TokensIds.EXTERN_VARIABLE || token == TokensIds.BC_VARIABLE_LVALUE || token == TokensIds.SDT_VARIABLE_LVALUE) && PCount > 0)
                {
                    Output.Add(new OutputError(Messages.ConversionAssignmentInsideParenthesis, MessageLevel.Info));
                    for (int pCount = m_Converted.ToString().LastIndexOf('('); PCount > 0 && pCount >= 0; pCount = m_Converted.ToString().LastIndexOf('('))
                    {
                        m_Converted.Remove(pCount, 1);
                        PCount--;
                    }
                }
                else
                {
                    if (!(token == TokensIds.PARENTHESIS_CLOSE && PCount ==0))
                    { 
                    if (token == TokensIds.PARENTHESIS_OPEN)
                        PCount++;
                    else if (token == TokensIds.PARENTHESIS_CLOSE)
                        PCount--;

                    OldNewExp = null;       
                    m_Converted.Append(sText);
                    }

                }
            }

            if (token != TokensIds.COLON && token != TokensIds.COMMA)
                m_LastToken = token;

            return true;
        }



        public string ConvertedSource
        {
            get { return m_Converted.ToString(); }
        }

        static bool IsOldProgramPrefix(string word)
        {
            if (word == null || word.Length == 0)
                return false;

            string prefixName = GetPrefixName(word);
            return prefixName == "trn" || prefixName == "prc" || prefixName == "rpt" || prefixName == "wbp" || prefixName == "wkp" || prefixName == "mnu";

        }

        static string GetOldProgramPrefixLetter(string word)
        {
         switch (GetPrefixName(word))
         {
            case "trn":
             return "T";
            case "prc":
             return "P";
            case "rpt":
             return "R";
            case "wkp":
             return "W";
            case "wbp":
             return "H";
            case "mnu":
             return "B";
            default:
             return null;
         }
        }

        static string GetPrefixName(string word)
        {
         int pos = word.IndexOf(':');
         if (pos > 0)
            return word.Substring(0, pos).ToLower();
         else
            return string.Empty;
        }

        #region """Region Convert VariableDefinition

        class VariableInfo
        {
            public string Name;
            public Dictionary<string, string> Properties = new Dictionary<string, string>();
            public int Step = 1;

            public static VariableInfo Current = null;

            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(Name);
                sb.Append("(");
                int i = 0;
                foreach (string prop in Properties.Keys)
                {
                    if (i > 0)
                        sb.Append(",");
                    sb.Append(prop);
                    sb.Append("=");
                    sb.Append(Properties[prop]);
                    i++;
                }
                sb.Append(")");

                return sb.ToString();
            }
        }




        private bool ConvertVarDefinitionRule(TokensIds token, int row, int col, string text, int id)
        {

            bool ret = true;
            if (StartRule && token == TokensIds.AnyStartingWordOrBlank)
            {
                // Start a new variable
                if (string.Compare(text, "define", true) == 0 || string.Compare(text, "same", true) == 0) 
                {
                    VariableInfo.Current = new VariableInfo();
                }
            }
            else if (VariableInfo.Current != null)
            {
                switch (token)
                {
                    case TokensIds.Whitespace:
                    case TokensIds.Comment:
                    case TokensIds.Lparen:
                    case TokensIds.Rparen:
                    case TokensIds.AnyStartingWordOrBlank:
                        break;
                    case TokensIds.NEW_LINE:
                    case TokensIds.VARIABLE_DEFINITION_NAME:                       
                    case TokensIds.VARIABLE_DEFINITION_NAME_2:                    
                        if (VariableInfo.Current.Step == 1)
                            VariableInfo.Current.Name = text.Substring(1);
                     break;

                    case TokensIds.VARIABLE_DEFINITION_ISATT:
                        if (VariableInfo.Current.Step == 2)
                        {
                            VariableInfo.Current.Properties.Add("idBasedOn", string.Format("Attribute:{0}", text));
                        }
                        break;
                    case TokensIds.VARIABLE_DEFINITION_BASEDONSEPARATOR:
                        VariableInfo.Current.Step++;
                        break;                        
                    case TokensIds.VARIABLE_DEFINITION_TYPE:
                        switch (VariableInfo.Current.Step)
                        {
                            case 2: //Type
                                eDBType ormDatatype = eDBType.INT32;
                                string auxText = text.Replace("'", string.Empty).Replace("\"", string.Empty); // Remove all ' and all "
                                if (string.Compare(auxText, "N", true) != 0 && // Numeric
                                    string.Compare(auxText, "P", true) != 0 && //PackedDecimal
                                    string.Compare(auxText, "Z", true) != 0 && //Integer
                                    string.Compare(auxText, "I", true) != 0)  // Numeric Identity
                                {
                                    if (string.Compare(auxText, "C", true) == 0)
                                    { // Character
                                        ormDatatype = eDBType.STRING;
                                    }
                                    else if (string.Compare(auxText, "D", true) == 0)
                                    { //Date
                                        ormDatatype = eDBType.DATE;
                                    }
                                    else if (string.Compare(auxText, "B", true) == 0)
                                    { //BinaryLargeObject
                                        ormDatatype = eDBType.BINARY;
                                    }
                                    else if (string.Compare(auxText, "L", true) == 0)
                                    { //Boolean
                                        ormDatatype = eDBType.BOOLEAN;
                                    }
                                    else if (string.Compare(auxText, "T", true) == 0)
                                    { //Datetime
                                        ormDatatype = eDBType.DATETIME;
                                    }
                                    else if (string.Compare(auxText, "V", true) == 0)
                                    { //VarChar
                                        ormDatatype = eDBType.VARCHAR;
                                    }
                                    else if (string.Compare(auxText, "O", true) == 0)
                                    { //Structure
                                        ormDatatype = eDBType.UDT;
                                    }
                                    else
                                    {
                                        ret = false; // for now. There could be SDT
                                    }

                                }
                                string length = "10";
                                string decimals = "2";

                                if (string.Compare(auxText, "I", true) == 0) // Numeric Identity
                                {
                                    length = "8";
                                    decimals = "0";
                                }
                                else if (eDBTypeConstants.IsString(ormDatatype))
                                {
                                    length = "40";
                                    decimals = "0";
                                }
                                else if (ormDatatype == eDBType.DATE || ormDatatype == eDBType.DATETIME)
                                {
                                    length = "8";
                                    decimals = "0";
                                }
                                else if (ormDatatype == eDBType.DATETIME )
                                {
                                    length = "8";
                                    decimals = "5";
                                }
                                else if (ormDatatype == eDBType.BINARY)
                                {
                                    length = "5";
                                    decimals = "0";
                                }

                                VariableInfo.Current.Properties.Add("ATTCUSTOMTYPE", PropertiesConverter.GetCategorizedType(ormDatatype, new AttCustomType(null, (int)ormDatatype).GetDescription(Context.Model)));
                                VariableInfo.Current.Properties.Add("Length", length);
                                VariableInfo.Current.Properties.Add("Decimals", decimals);
                                break;
                            case 3: // Length
                                VariableInfo.Current.Properties["Length"] = text;
                                break;
                            case 4: // Decimals
                                VariableInfo.Current.Properties["Decimals"] = text;
                                break;
                            case 5: // Picture
                                string pict = text;
                                if (pict.Length > 0) { 
                                  if (pict[0] == '\'' || pict[0] == '\"')
                                    pict = pict.Substring(1, pict.Length - 2); // remove the leading and trailing '
                                }                                                                        
                                VariableInfo.Current.Properties.Add("ATT_PICTURE", pict);
                                break;
                            case 6: // Signed
                                string auxB = text.Replace('\"', '\'');
                                VariableInfo.Current.Properties.Add("Signed", String.Compare(auxB, "'Y'", true) == 0 ? true.ToString() : false.ToString());
                                break;
                        }
                        break;
                    case TokensIds.Termination: //.
                        Boolean existing = false;
                        foreach (string pCurVar in Context.Variables.Values)
                        {
                            existing = String.Compare(pCurVar, VariableInfo.Current.Name, true) == 0;
                            if (existing)
                            {
                                break;
                            }
                        }

                        if (!existing && !Context.NewVariables.ContainsKey(VariableInfo.Current.Name))
                        {
                            Context.NewVariables.Add(VariableInfo.Current.Name, VariableInfo.Current.Properties);
                        }
                        VariableInfo.Current = null;

                        OldNewExp = null;
                        StartRule = true; // If there is another variable after a Termination (.) then we have no to look for a "Define" word.
                        return true;
                }
            }

            else
                ret = false;

            if (token != TokensIds.COLON && token != TokensIds.COMMA)
                StartRule = token == TokensIds.Termination;

            if (ret) //We'll process es all togehter so we want to have the original string along
            {
         
                OldNewExp.Append(text);
            }
            else
            {
                m_Converted.Append(OldNewExp);
                VariableInfo.Current = null;
                OldNewExp = null;
            }

            return ret;
        }

        #endregion
        #region IDisposable Members
        private bool m_Disposing = false;


        public void Dispose()
        {

            if (!m_Disposing)
            {
                m_Disposing = true;

                this.Context = null;


                m_Disposing = false;
            }
        }

        #endregion
    }
}
