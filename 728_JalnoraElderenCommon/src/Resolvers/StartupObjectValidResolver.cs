/*
 * Validates a startup object reference against the design model: null values and keyless
 * references pass, and a reference to a callable object type passes only when that object's IsMain
 * property is true.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;

using KBObjectHelper = Jalnora.Elderen.Common.Helpers.KBObjectHelper;
namespace Jalnora.Elderen.Common.Resolvers
{
	public class StartupObjectValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (value == null)
			{
				return true;
			}
			KBModel model = ResolverHelper.GetModel(propertyBag);
			if (model == null)
			{
				// Without a model no object can be looked up, so any non-null value fails.
				return false;
			}
			model = model.GetDesignModel();
			if (value is KBObjectReference)
			{
				KBObjectReference kbobjectReference = value as KBObjectReference;
				if (kbobjectReference.EntityKey == null)
				{
					return true;
				}
				if (KBObjectHelper.IsCallable(kbobjectReference.Type))
				{
					bool flag;
					model.Objects.GetPropertyValue<bool>(kbobjectReference.EntityKey, "IsMain", out flag);
					return flag;
				}
			}
			// Non-reference values and references to non-callable types fail.
			return false;
		}

		private readonly string[] m_Dependencies = new string[0];

		public string[] GetDependencies()
		{
			return this.m_Dependencies;
		}
	}
}
