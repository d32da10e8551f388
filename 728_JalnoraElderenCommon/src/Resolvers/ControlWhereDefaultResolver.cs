using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ControlWhereDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// No local rule; the value comes only from the parent attribute and is absent when there
		/// is none.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			//Business rule
			//always get the basedOn value from the Attribute property
			return ResolverHelper.GetAttControlParentValue(properties, "ControlWhere", out value);
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
