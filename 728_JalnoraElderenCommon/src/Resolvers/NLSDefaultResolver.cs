/*
 * Resolves the default NLS support setting by trying three sources in turn. First comes the design
 * model, when the bag's owner is a non-design model; then the DB_NLS_SUPPORT attribute found
 * through AttParentResolver; and last the design model of the bag's Model property.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Common.Resolvers
{
	public class NLSDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			PropertyManager pm = properties as PropertyManager;
			if (pm != null)
			{ 
				KBModel kbModel = pm.Owner as KBModel;
				if (kbModel != null)
				{
					// This branch applies only when the owner is not itself the design model. A
					// design-model owner falls through to the attribute lookup.
					if (kbModel.GetDesignModel() != kbModel)
					{
						value = kbModel.GetDesignModel().GetPropertyValue("DefaultNLS_SUPPORT");
						// Reports success even when the design model holds no value.
						return true;
					}
				}
			}

			// Try to get from DB_NLS_SUPPORT attribute.
			object attribute = AttParentResolver.Instance.GetParent(properties, "DB_NLS_SUPPORT");
			if (attribute != null)
			{
				value = PropertyAccessor.GetValue(attribute, "DB_NLS_SUPPORT");
				return true;
			}
			else
			{
				KBModel model = (KBModel)properties.GetPropertyValue("Model");
				if (model == null)
					return false;
				else
				{
					KBModel designModel = model.GetDesignModel();
					value = designModel.GetPropertyValue("DefaultNLS_SUPPORT");
					// In this last fallback, a missing design-model value means failure.
					return (value != null);
				}

			}
		}
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
