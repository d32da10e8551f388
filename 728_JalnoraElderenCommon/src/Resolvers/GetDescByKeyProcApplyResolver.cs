using Jalnora.Common.Properties;


// Clase para resolver la Applicability de la propiedad ATTRIBUTE.GetDescrByKeyProc. 
// La logica es la siguiente: gx proc de get desc solo se genera cuando el control 
// es un combo, y el datasource es Data Provider, y los valores de Data Provider para 
// ITEMS y para ITEMSDESCRIPTIONS no son iguales.

namespace Jalnora.Elderen.Common.Resolvers
{
	public class GetDescByKeyProcApplyResolver : IApplyResolver
	{
		/// <summary>
		/// Control type 2 is the value this resolver and SuggestApplyResolver treat as a combo. All
		/// three conditions must hold: the items come from a Data Provider, and the values and
		/// descriptions providers differ.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return (Properties.HTMLATT.GetControlType(propertyBag) == 2 &&
					Properties.HTMLATT.GetDataSourceFromEdit(propertyBag) == Properties.HTMLATT.DataSourceFromEdit_Enum.DataProvider.ToString() &&
					Properties.HTMLATT.GetItemValuesDataProviderEdit(propertyBag) != Properties.HTMLATT.GetItemDescriptionsDataProviderEdit(propertyBag));
		}

		public string[] GetDependencies()
		{
			return new string[] { "ControlType" };
		}
	}
}
