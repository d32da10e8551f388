using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Written from its subclasses (IntegratedSecurityPublicObjectValidResolver.cs) and their
	/// caller, 341's MODELPropertyResolverFactory: the object that a model's integrated-security
	/// property names (the login, not-authorized, change-password or complete-user-data object)
	/// must be one that is reached without signing in, as SecurityWebObjectConverter offers only
	/// such objects (KBObjectHelper.IsSecurityPublic). No object chosen is valid.
	/// </summary>
	public abstract class IntegratedSecurityPublicObjectValidResolver : IValidResolver, IResolver
	{
		protected abstract string PropertyName { get; }

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			KBObjectReference reference = value as KBObjectReference;
			if (reference == null)
				return value == null;

			PropertyManager properties = propertyBag as PropertyManager;
			KBModel model = properties == null ? null : properties.PropertiesObject as KBModel;
			if (model == null)
				return false;

			return KBObjectHelper.IsSecurityPublic(reference.GetKBObject(model.GetDesignModel()));
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
