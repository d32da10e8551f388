using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Cuando es Dyn Trn con tiempo de ejecución CREATION, IsBusinessComponent = true.
	/// * Cuando el soporte de conectividad es ONLINE, IsBusinessComponent = true.
	/// En otro caso, se toma el valor del modelo target, y si no hay, el default es false.
	/// </summary>
	public class BusinessComponentDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// The order matters: dynamic transactions at creation time and online connectivity force
		/// true before the target model is consulted.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (properties.GetPropertyValue<bool>("idIsDynTrn") &&
				properties.GetPropertyValue<string>("idDynTrnExecTime") == "idDynTrnExecTime_CREATION")
			{
				value = true;
				return true;
			}

			value = false;
			KBObject pObj = null;
			if(properties is PropertyManager)
				pObj = (properties as PropertyManager).Owner as KBObject;
			// Falls back to the helper when the owner is not a KBObject.
			if (pObj == null)
				pObj = Jalnora.Elderen.Common.Helpers.KBObjectHelper.GetFromObject(properties);

			if (pObj != null && pObj.GetPropertyValue<string>("idConnectivitySupport") == "idOnline")
			{
				value = true;
				return true;
			}

			KBModel model = (KBModel)properties.GetPropertyValue("Model");
			// Without a model the default is false, still reported as success.
			if (model == null)
				return true;
			KBModel tgtModel =  model.Environment.TargetModel;
			if(tgtModel != null)
				value = tgtModel.GetPropertyValue("idISBUSINESSCOMPONENT");

			// A target model without the property also gives false.
			if (value == null)
				value = false;

			return true;
		}

		public string[] GetDependencies()
		{
			return new string[] { "idIsDynTrn", "idDynTrnExecTime" };
		}
	}
}
