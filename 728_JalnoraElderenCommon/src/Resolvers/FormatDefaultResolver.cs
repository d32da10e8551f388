/*
 * Defaults the format to the KB-level GxFormat property of the model stored under "Model". Without
 * a model, no default is reported.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class FormatDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBModel model = (KBModel) properties.GetPropertyValue("Model");
			if (model != null)
			{
				value = model.KB.Properties.GetPropertyValue("GxFormat");
				return true;
			}
			value = null;
			return false;
		}
		
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
