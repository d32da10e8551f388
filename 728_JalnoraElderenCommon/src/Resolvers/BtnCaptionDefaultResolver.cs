using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <remarks>
	/// The caption default is the value of "CaptionExpression" when it is not empty.
	/// </remarks>
	public class BtnCaptionDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Caption defaults to CaptionExpression; empty or null means no default.
		/// </summary>
		private BindingDefaultResolver m_bindingDefault = new BindingDefaultResolver();

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			m_bindingDefault.GetDefaultValue(properties, out value, "CaptionExpression");
			if (value != null && value.ToString().Length > 0)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
