/*
 * Reads the OnSessionTimeout setting from the design model of the bag's Model. It falls back to
 * SessionTimeout.Ignore when there is no model, no design model or no stored value, and it always
 * reports success.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class OnSessionTimeoutDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = Properties.KB.SessionTimeout.Ignore;
			KBModel model = (KBModel)properties.GetPropertyValue("Model");
			if (model == null)
				return true;
			KBModel designModel = model.GetDesignModel();
			if (designModel != null)
			{
				value = designModel.GetPropertyValue(Properties.KB.OnSessionTimeout.Name);
			}
			if (value == null)
				value = Properties.KB.SessionTimeout.Ignore;

			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

}
