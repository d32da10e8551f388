/*
 * Collects the distinct imported design system names found during a parse tree walk, trimmed and
 * kept in order of first appearance, in the public ImportedDesignSystems list.
 */
using Antlr4.Runtime.Misc;
using System;
using System.Collections.Generic;
using System.Linq;
using Elderen.Design.Grammars;

namespace EldeRen.Design.Grammars.DesignStyles
{
    public class DesignStylesImportsVisitor: DesignStylesBaseListener
    {
        public List<string> ImportedDesignSystems = new List<string>();

        public DesignStylesImportsVisitor(): base() { }

        public override void EnterImported_dso_name([NotNull] DesignStylesParser.Imported_dso_nameContext context)
        {
            string importedDesignSystem = context.GetText().Trim();
            // Duplicates are matched with ordinary case-sensitive string equality, so "Base" and
            // "base" are both kept.
            if (!this.ImportedDesignSystems.Contains(importedDesignSystem))
            {
                this.ImportedDesignSystems.Add(importedDesignSystem);
            }

            base.EnterImported_dso_name(context);
        }
    }
}
