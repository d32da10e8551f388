/*
 * Supplies a property's default from the model's design-model "WebFormDefaults" value. A value of
 * 1 yields "Previous versions compatible", and any other value yields "Responsive Web Design".
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Patterns.WorkWith.Resolvers
{
	public class WebFormDefaultResolvers : IResolver, IDefaultResolver
	{
		#region IDefaultResolver Members

        public bool GetDefaultValue(Common.Properties.IPropertyBag properties, out object value)
        {
            KBModel model = Elderen.Common.Resolvers.ResolverHelper.GetModel(properties); 
            if(model != null)
            {
                int webFormDefaults = ((PropertiesObject)model.GetDesignModel()).GetPropertyValue<int>("WebFormDefaults");
                value = webFormDefaults == 1 ? "Previous versions compatible" : "Responsive Web Design";
                return true;
            }
            // Without a model, false is returned and the out value is null.
            value = null;
            return false;
        }

        public string[] GetDependencies()
		{
			// No dependencies are declared, and callers get null rather than an empty array.
			return null;
		}

		#endregion
	}
}
