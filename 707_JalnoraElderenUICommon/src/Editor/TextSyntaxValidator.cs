/*
 * Scans each line of the editor's document for a for-loop of the form for, variable, keyword,
 * source and auto-defines or retypes the loop variable from what it iterates. The source can be a
 * data provider's output SDT, a collection variable, or an SDT level reached through a dotted
 * path. Execute runs this per-line pass, sharing one list of already-handled variable names across
 * lines, then calls SyntaxCheck. AddErrorsToEditor copies the collected m_syntaxErrors into the
 * editor. The editor, the error list and the type converter are shared by all methods.
 */
using System;
using System.Collections.Generic;
using Jalnora.FrameworkDE.Text;
using ActiproSoftware.SyntaxEditor;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects.Sdt;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using System.ComponentModel;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.UI.Common.Editor
{
    public class TextSyntaxValidator
    {
        GxTextEditor m_Editor;
        List<StandaloneTextEditor.SyntaxErrorItem> m_syntaxErrors = new List<StandaloneTextEditor.SyntaxErrorItem>();
        /// <summary>
        /// Turns type names such as an SDT's qualified name or a dotted item path into ElderenType
        /// values.
        /// </summary>
        ElderenTypeConverter m_gxTypeConverter = new ElderenTypeConverter();

        public TextSyntaxValidator(GxTextEditor editor)
        {
            m_Editor = editor;
        }

        public void Execute()
        {
            /// Use a kind of preprocess to define variables dynamically
            /// Define a list of the variables that where autodefined , so we won't change their attribute.
            List<string> autoDefinedVars = new List<string>();

            for (int i = 0; i < m_Editor.Document.Lines.Count; i++)
            {
                try
                {
                    // Each line runs in its own try, so an exception on one line is swallowed and
                    // scanning continues with the next.
                    DefineVariablesInLine(i, autoDefinedVars);
                }
                catch{}
            } 
            SyntaxCheck();
        }

        private void DefineVariablesInLine(int lineNbr, List<string> autoDefinedVars)
        {
            // Whitespace and comments are dropped so tokens sit at fixed positions: 0 is for, 1
            // the variable, 2 the keyword, 3 the source, and 4 onward an optional dotted path.
            List<IToken> tokens = GetTokensAtLine(lineNbr, true, true);
            if (tokens.Count == 0)
                return;

            //--------------FOR-TOKEN-----------------------
            if (IsMatch(tokens, "OpenForToken", "VariableToken", "KeyWordToken"))
            {
                Variable variable = m_Editor.CalculateCurrentOverObject(tokens[1]) as Variable;

                // There must be a source token at index 3.
                if (tokens.Count > 3)
                {
                    // Only variables not yet defined, or auto-defined ones not yet handled in this
                    // pass, are touched, so user-defined variables keep their type.
                    if (variable == null || (variable.IsAutoDefined && !autoDefinedVars.Contains(variable.Name.ToLower())))
                    {
                        // An existing variable is edited in place; a new one is only added to the
                        // editor if it passes the checks below.
                        Variable newVar = (variable != null) ? variable : new Variable(m_Editor.GetVariableName(tokens[1]), m_Editor.GetVariablesPart());
                        bool needToAutodefined = false;
                        Variable baseVar;

                        //---------case of Data Provider----------
                        DataProvider dataProviderObj = m_Editor.CalculateCurrentOverObject(tokens[3]) as DataProvider;
                        // A temporary variable stands in for the provider's output, taking its
                        // type from the OutputSDT name and its collection flag from
                        // OutputCollection.
                        if (dataProviderObj != null)
                        {
                            baseVar = new Variable("temp", m_Editor.GetVariablesPart());
                            DataProviderOutputReference outputRef = dataProviderObj.GetPropertyValue<DataProviderOutputReference>("OutputSDT");
                            ElderenType outputType = m_gxTypeConverter.ConvertFromString(outputRef.GetName(dataProviderObj.Model)) as ElderenType;
                            if (outputType != null)
                                baseVar.SetPropertyValue("ATTCUSTOMTYPE", Jalnora.Elderen.Common.Types.DataTypeProvider.CreateAttCustomType(outputType));
                            
                            baseVar.IsCollection = dataProviderObj.GetPropertyValue<bool>("OutputCollection");
                        }
                        else
                            baseVar = m_Editor.CalculateCurrentOverObject(tokens[3]) as Variable;

                        //---------------

                        //in case base on an Attribute - Collection, they must be the same type.
                        if (baseVar != null && baseVar.IsCollection)
                        {
                            newVar.IsAutoDefined = true;
                            if (baseVar.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE").Guid != newVar.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE").Guid)
                            {
                                Domain domain = baseVar.DomainBasedOn; 
                                // A domain is copied only when it is not itself a collection
                                // domain; otherwise the raw custom type, length and decimals are
                                // copied.
                                if (domain != null && !domain.GetPropertyValue<bool>("AttCollection"))
                                    newVar.DomainBasedOn = domain; //Set Domain
                                else
                                {
                                    newVar.SetPropertyValue("ATTCUSTOMTYPE", baseVar.GetPropertyValue("ATTCUSTOMTYPE"));
                                    newVar.Length = baseVar.Length;
                                    newVar.Decimals = baseVar.Decimals;
                                }
                                needToAutodefined = true;
                            }
                        }
                        else if (baseVar != null && baseVar.Type == eDBType.GX_SDT) //in case SDT, create an AttCustomType according to the SDT item class.
                        {
                            // For an SDT source, the SDT is loaded from its entity key and the
                            // dotted path after the source (token 4 onward) is resolved by
                            // ScanItemType.
                            AttCustomType customType = baseVar.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
                            EntityKey sdtKey = AttCustomType.GetEntityKey(baseVar.Model, customType);
                            if (sdtKey != null)
                            {
                                bool isNew = false;
                                SDTLevel level = SDTLoader.GetItem(baseVar.Model, sdtKey, ref isNew) as SDTLevel;
                                if (level != null)
                                {
                                    AttCustomType att = ScanItemType(level, tokens, 4);
                                    if (att != null)
                                    {
                                        newVar.IsAutoDefined = true;
                                        // The variable is marked for saving only when the resolved
                                        // type actually differs.
                                        if (newVar.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE").Guid != att.Guid)
                                        {
                                            newVar.SetPropertyValue("ATTCUSTOMTYPE", att);
                                            needToAutodefined = true;
                                        }

                                    }
                                }
                            }
                        }

                        //--------------------
                        if (needToAutodefined 
                            && m_Editor.GetVariablesPart() != null //protection for patterns.
                            && !String.IsNullOrEmpty(newVar.Name) && Variable.IsValidName(newVar.Name)) //the variable is valid. Maybe we can continue with the rest
                        {
                            if (variable == null)
                                m_Editor.AddVariable(newVar);

                            if(variable != null) //avoid future analysis
                                autoDefinedVars.Add(variable.Name.ToLower());

                        }
                        
                    }                    
                }
            }
        }

        /// <summary>
        /// Walks tokens from the line's start offset, advancing by each token's length, until a
        /// line terminator or the document end.
        /// </summary>
        private List<IToken> GetTokensAtLine(int line, bool ignoreWhiteSpaces, bool ignoreComments)
        {
            List<IToken> tokens = new List<IToken>();

            int i = m_Editor.Document.Lines[line].StartOffset;
            while (true)
            {
                IToken token = m_Editor.Document.Tokens.GetTokenAtOffset(i);
                if (token.Key == "LineTerminatorToken" || token.Key == "DocumentEndToken")
                    break;

                if (token.Key == "WhitespaceToken")
                {
                    if (!ignoreWhiteSpaces)
                        tokens.Add(token);
                }
                else if (token.Key.StartsWith("Comment"))
                {
                    if (!ignoreComments)
                        tokens.Add(token);
                }
                else
                    tokens.Add(token);

                i += token.Length;
            }

            return tokens;
        }

        /// <summary>
        /// search de Attribute-Elderen-type of the current item of the structure with name like the identifiers in the tokens starting at tokenIndex.
        /// </summary>
        /// <param name="level"></param>
        /// <param name="tokens"></param>
        /// <param name="tokenIndex"></param>
        /// <returns></returns>
        private AttCustomType ScanItemType(SDTLevel level, List<IToken> tokens, int tokenIndex)
        {
            AttCustomType attType = null; ;

            //if is a collection, include de [0], allow: for each sdaname.sdalevelname[0].itemname 
            string strFullName = level.FullName;
            if (level.IsCollection)
            {
                if(level.Name == level.FullName)
                    strFullName = strFullName + "." + level.CollectionItemName;
                else
                    strFullName = strFullName.Substring(0, strFullName.LastIndexOf(".") + 1) + level.CollectionItemName; //for include the index [.], allow: for each sdaname.sdalevelname.itemname[0].itemname
            }

            // Each punctuation token appends "." and each identifier is resolved against the
            // current level. A nested level appends its name, or its item name if it is a
            // collection, and becomes the current level. A collection item returns its own type at
            // once. Any other token kind ends the scan. Example: ". Lines" on "Orders.Order",
            // where Lines is a collection with item "Line", gives "Orders.Order.Line".
            for (int i = tokenIndex; i < tokens.Count; i++)
            {
                IToken token = tokens[i];
                if (token.Key == "PunctuationToken")
                {
                    strFullName += ".";
                    continue;
                }
                else if (token.Key == "IdentifierToken")
                {
                    string name = m_Editor.Document.GetTokenText(token);
                    IStructureItem item = GetSdtLevelItem(level, name);
                    if (item is SDTLevel)
                    {
                        level = item as SDTLevel;
                        if (level.IsCollection)
                            strFullName += ((SDTLevel)item).CollectionItemName;
                        else
                            strFullName += item.Name;

                    }
                    else if (item is SDTItem && ((SDTItem)item).IsCollection)
                    {
                        return ((SDTItem)item).GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
                    }
                }
                else
                    break;
            }

            // If conversion fails or gives no ElderenType, the method returns null.
            try
            {
                ElderenType gxType = m_gxTypeConverter.ConvertFromString(strFullName) as ElderenType;
                if (gxType != null)
                    attType = Jalnora.Elderen.Common.Types.DataTypeProvider.CreateAttCustomType(gxType);
            }
            catch{}

            return attType;
        }

        /// <summary>
        /// Matching is case-insensitive via ToLower; the method returns null when no item matches.
        /// </summary>
        private IStructureItem GetSdtLevelItem(SDTLevel level, string itemName)
        {
            itemName = itemName.ToLower();
            foreach (IStructureItem item in level.Items)
            {
                if (item.Name.ToLower() == itemName)
                    return item;
            }
            return null;
        }


        private bool IsMatch(List<IToken> tokens, params string[] keys)
        {
            return IsMatch(tokens, 0, keys);
        }

        /// <summary>
        /// Compares the first keys.Length token keys in order, and extra trailing tokens are
        /// allowed. At a "VariableToken" position, any token the editor recognises as a variable
        /// also matches. Returns false when there are fewer tokens than keys.
        /// </summary>
        private bool IsMatch(List<IToken> tokens, int startAt, params string[] keys)
        {
            if (keys.Length > tokens.Count)
                return false;

            int i = 0;
            foreach (string key in keys)
            {
                if (tokens[i++].Key != key)
                {
                    if (key != "VariableToken" || !m_Editor.IsVariableToken(tokens[i - 1]))
                        return false;
                }

            }
            return true;
        }

        private static void SyntaxCheck()
        {
        }

        public void AddErrorsToEditor()
        {
            // Each collected error is added to the editor in list order.
            foreach (StandaloneTextEditor.SyntaxErrorItem syntaxError in m_syntaxErrors)
            {
                m_Editor.AddSyntaxError(syntaxError);
            }
        }
    }

}
