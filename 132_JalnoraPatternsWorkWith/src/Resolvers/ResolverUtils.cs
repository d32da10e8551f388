/*
 * Maps a pattern element to a model object by matching the element's caption against names. The
 * element is reached through the owner of a PropertyManager bag. GetTransactionAttribute searches
 * the attributes of the transaction behind the pattern instance, and GetVariable searches
 * selection variables across the levels of a work-with view of that instance. Each link in the
 * chain is checked, so a missing one yields null.
 */
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWith.Resolvers
{
    static class ResolverUtils
    {
        public static Attribute GetTransactionAttribute(IPropertyBag properties)
        {
            PropertyManager pm = properties as PropertyManager;
            // A bag that is not a PropertyManager, or an owner of another type, yields null.
            PatternInstanceElementAttributes elementAttributesInstance = (pm != null) ? pm.Owner as PatternInstanceElementAttributes : null;
            if (elementAttributesInstance == null) { return null; }

            PatternInstance instance = (elementAttributesInstance.Element?.Instance as PatternInstance);
            if (instance == null) { return null; }

            Transaction trn = (instance.KBObject) as Transaction;
            if (trn == null) { return null; }

            foreach (IKBObject trnAtt in trn.GetAttributes())
            {
                Attribute att = (Attribute)trnAtt;
                // Comparison is exact and the first name match is returned.
                if (att.Name == elementAttributesInstance.Element.Caption) { return att; }
            }

            return null;
        }

        public static VariableElement GetVariable(IPropertyBag properties)
        {
            PropertyManager pm = properties as PropertyManager;
            PatternInstanceElementAttributes elementAttributesInstance = (pm != null) ? pm.Owner as PatternInstanceElementAttributes : null;
            if (elementAttributesInstance == null) { return null; }

            PatternInstance instance = (elementAttributesInstance.Element?.Instance as PatternInstance);
            if (instance == null) { return null; }

            // A new wrapper is built per call; levels are flattened in order, so the earliest
            // level's match wins.
            WorkWithInstance workWithInstance = new WorkWithInstance(instance);
            if (workWithInstance != null)
            {
                var variables = workWithInstance.Levels.SelectMany(l => l.Selection.Attributes.Variables);
                foreach (VariableElement variable in variables)
                {
                    if (variable.Name == elementAttributesInstance.Element.Caption) { return variable; }
                }
            }

            return null;
        }
    }
}
