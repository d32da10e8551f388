/*
 * Supplies the session type default from the design model's SessionType property, or "RW" when no
 * model is found for the bag; a value is reported in both cases.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class SessionTypeDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// One static array is shared and returned by every call to GetDependencies.
		/// </summary>
		private static string[] m_dependencies = new string[] { "CALL_PROTOCOL", "IsMain" };
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBModel model = ResolverHelper.GetModel(properties);

			if(model != null)
			{
				value = model.GetDesignModel().GetPropertyValue("SessionType");
				return true;
			}
			else
			{
				value = "RW";
				return true;
			}
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
