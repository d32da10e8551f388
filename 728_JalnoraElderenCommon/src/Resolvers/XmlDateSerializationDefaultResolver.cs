/*
 * Defaults to the design model's "idXmlDateSerialization" value, reached through the properties'
 * model. It returns false when no model is found or the value is null.
 */
using Jalnora.Common.Helpers.Strings;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class XmlDateSerializationDefaultResolver : IDefaultResolver
	{

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// Starting from null means the early exit leaves no stale value.
			value = null;
			KBModel model = ResolverHelper.GetModel(properties);
			if (model == null)
				return false;

			KBModel designModel = model.GetDesignModel();
			value = designModel.GetPropertyValue("idXmlDateSerialization");

			return value != null;
		}

		#endregion

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
