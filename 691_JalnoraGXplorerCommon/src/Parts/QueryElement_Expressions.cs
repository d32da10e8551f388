/*
 * Declares two holders for client-side formula data. ClientSideFormulaItem pairs a generated name
 * with a growable token list. ClientSideFormulaCache keeps a token list, a client-side flag, a
 * list of formula items and a formula token list together, storing the references it is given.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.ComponentModel;
using Jalnora.Architecture.Language;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.GXplorer.Common.Parser;

namespace Jalnora.GXplorer.Common.Parts
{
    public class ClientSideFormulaItem
    {
        private string m_name;
        private List<TokenData> m_tokens;

        /// <summary>
        /// Internal, so code outside the assembly creates items through NewItem; the token list
        /// starts empty and is filled through Tokens.
        /// </summary>
        internal ClientSideFormulaItem(string name)
        {
            m_name = name;
            m_tokens = new List<TokenData>();
        }

        public string Name { get { return m_name; } }

        public List<TokenData> Tokens { get { return m_tokens; } }

        /// <summary>
        /// Builds the name from an underscore and the ordinal, e.g. 3 gives "_3" and -2 gives
        /// "_-2".
        /// </summary>
        public static ClientSideFormulaItem NewItem(int ordinal)
        {
            return new ClientSideFormulaItem("_" + ordinal.ToString().Trim());
        }
    }

       

    internal class ClientSideFormulaCache
    {
        private List<TokenData> m_tokens;
        private bool m_isClientSideFormula;
        private List<ClientSideFormulaItem> m_formulaItems;
        private List<TokenData> m_formula;

        /// <summary>
        /// Keeps the caller's lists rather than copies, so later changes to them show through the
        /// properties.
        /// </summary>
        public ClientSideFormulaCache(List<TokenData> tokens, bool isClientSideFormula, List<ClientSideFormulaItem> formulaItems, List<TokenData> formula)
        {
            m_tokens = tokens;
            m_isClientSideFormula = isClientSideFormula;
            m_formulaItems = formulaItems;
            m_formula = formula;
        }

        public List<TokenData> Tokens { get { return m_tokens; } }

        public bool IsClientSideFormula { get { return m_isClientSideFormula; } }

        public List<ClientSideFormulaItem> FormulaItems { get { return m_formulaItems; } }

        public List<TokenData> Formula { get { return m_formula; } }
    }
}
