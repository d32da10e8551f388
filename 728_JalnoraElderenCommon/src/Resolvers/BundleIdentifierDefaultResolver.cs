using System.Text;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Builds "com.jalnora." plus the valid characters of Name; e.g. "My App!" could become
	/// "com.jalnora.MyApp".
	/// </summary>
	public class BundleIdentifierDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			//check out invalid characters
			StringBuilder valueStr = new StringBuilder();
			// A null Name throws on aux.Length.
			string aux = properties.GetPropertyValue<string>("Name");
			for (int i = 0; i < aux.Length; i++)
			{
				if (BundleIdentifierValidResolver.IsValidCharacter(aux[i]))
					valueStr.Append(aux[i]);
			}

			value = string.Format("com.jalnora.{0}", valueStr);
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[] { "Name" };
		}
	}
}
