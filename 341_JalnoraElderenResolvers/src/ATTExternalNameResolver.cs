/*
 * Decides whether the external name is shown. It is hidden for id_OTYPE_SDT objects. Otherwise it
 * is visible only when Type is one of the ten listed codes and AttCollection is not false.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class ATTExternalNameResolver : ATTResourceResolverBase, IVisibleResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0)
                return false;

            // C# evaluates && before ||, so this reads as (Type matches none of the listed codes)
            // || (AttCollection is false). For example, Type "4" with AttCollection true is
            // visible, while Type "4" with AttCollection false, or Type "3" with any collection
            // value, is hidden.
            if (Compare(propertyBag, "Type", "4") != 0 &&     //tplchar
                Compare(propertyBag, "Type", "5") != 0 &&     //tplcharmax
                Compare(propertyBag, "Type", "13") != 0 &&    //tplvarchar     
                Compare(propertyBag, "Type", "8") != 0 &&     //tplbloblchar
                Compare(propertyBag, "Type", "6") != 0 &&     //tplblob
                Compare(propertyBag, "Type", "12") != 0 &&    //tplblobf
                Compare(propertyBag, "Type", "14") != 0 &&    //tpllongvarchar
                Compare(propertyBag, "Type", "7") != 0 &&     //tplbloblong
                Compare(propertyBag, "Type", "15") != 0 &&    //tplgxobject
                Compare(propertyBag, "Type", "254") != 0 ||   //tplDataStore
                TypedCompare(propertyBag, "AttCollection", false) == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Lists the four properties the visibility answer depends on.
        /// </summary>
        private static string[] m_dependencies = new string[] { "ATTCUSTOMTYPE", "OBJ_TYPE", "Type",  "AttCollection" };
        public string[] GetDependencies() { return m_dependencies; }
    }
}
