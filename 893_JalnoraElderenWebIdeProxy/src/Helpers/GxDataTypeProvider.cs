/*
 * Exposes a model's data-type provider through wrapper types: the provider is looked up for the
 * model's inner model and queried with the base type's underlying Type.
 */
using System.Collections.Generic;
using g2 = Jalnora.Elderen.Common.Objects.Domain;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
    public class GxDataTypeProvider
    {
        #region Methods

        public static GxTypedObjectEnumerator GetTypes(GxKBModel model, GxType baseType)
        {
            // Items are converted only as the caller advances the returned enumerator, not here.
            return new GxTypedObjectEnumerator(Jalnora.Elderen.Common.Types.DataTypeProvider.GetProvider(model.InnerModel).GetTypes(model.InnerModel, baseType.T).GetEnumerator());
        }       

        public static List<string> GetDomains(GxKBModel model, GxType baseType)
        {
            List<string> list = new List<string>();
            // Only names are kept, in provider order; duplicates stay, and no domains gives an
            // empty list.
            foreach (g2 domain in Jalnora.Elderen.Common.Types.DataTypeProvider.GetProvider(model.InnerModel).GetDomainsTypes(model.InnerModel, baseType.T))            
                list.Add(domain.Name);
            return list;
        }
        #endregion
    }
}
