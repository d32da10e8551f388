/*
 * Reads the default report output from the design model of the bag's Model property. It returns
 * false when there is no model or when the design model holds no value.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ReportOutputDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			
			KBModel model = (KBModel)properties.GetPropertyValue("Model");
			if (model == null)
				return false;
			
			KBModel designModel = model.GetDesignModel();

			value = designModel.GetPropertyValue(Properties.KB.DefaultReportOutput.Name);

			return (value != null);
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
