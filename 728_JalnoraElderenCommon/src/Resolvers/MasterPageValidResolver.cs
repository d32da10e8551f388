/*
 * Validates a master page reference: null or NoneRef values pass, and a WebPanelReference passes
 * when it has no key or when the referenced object's WEB_COMP property is "Master".
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class MasterPageValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (value == null || object.Equals(value, WebPanelConverter.NoneRef))
			{
				return true;
			}
			KBModel model = ResolverHelper.GetModel(propertyBag);
			if (model == null)
			{
				return false;
			}
			// The reference settings for idMASTER_PAGE may ask for the design model, in which case
			// the referenced object is looked up there instead of in the current model.
			KBObjectReferenceSettingsAttribute settings = KBObjectReferenceHelper.GetSettings(propertyBag, "idMASTER_PAGE");
			if (settings != null && settings.UseDesignModel)
			{
				model = model.GetDesignModel();
			}
			if (value is WebPanelReference)
			{
				WebPanelReference webPanelReference = value as WebPanelReference;
				if (webPanelReference.ObjKey == null)
				{
					return true;
				}
				string webComp;
				model.Objects.GetPropertyValue<string>(webPanelReference.ObjKey, "WEB_COMP", out webComp);
				if (webComp == "Master")
				{
					return true;
				}
			}
			// Values that are not a WebPanelReference, and panels whose WEB_COMP differs, are
			// rejected.
			return false;
		}

		private readonly string[] m_Dependencies = new string[0];

		public string[] GetDependencies()
		{
			return this.m_Dependencies;
		}
	}
}
