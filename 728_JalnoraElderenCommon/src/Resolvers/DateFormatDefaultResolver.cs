using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	internal class DateFormatDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			//Business rule
			//if this attribute is inside a Transaction, its date format will be inherited
			//from the properties of the Transaction
			object parentValue = AttParentResolver.Instance.GetParent(properties, "idDATEFORMAT");
			// Inherited from the enclosing transaction when present; otherwise no default.
			if (parentValue != null)
			{
				value = PropertyAccessor.GetValue(parentValue, "idDATEFORMAT");
				return true;
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return new string[] { "DomainKey" };
		}
	}
}
