using Jalnora.Architecture.Common.Converters;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// This class represents <see cref="Jalnora.Common.Properties.IDefaultResolver">IDefaultResolver</see> for the property "GD_DIRECTIONS_SERVICE_REQUEST" in Apple Device Part. 
	/// Default value is "General.Services.DirectionsServiceRequest".
	/// </summary>
	public class SDDirectionsServiceRequestDefaultResolver : IDefaultResolver
	{

		/// <summary>
		/// Gets the value of the Directions Service Request property
		/// </summary>
		/// <param name="properties">The properties of the current part</param>
		/// <param name="value">The default value of the Directions Service Request property</param>
		/// <returns>True or false depending if the default value is set</returns>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// None remains the result unless a Google maps key is set up and a matching procedure
			// exists.
			value = KBObjectReference.None;

			string appleAPIKeyname = properties.GetPropertyValue<string>("AppleMapsApi");
			string appleMapsApiKey = properties.GetPropertyValue<string>("AppleMapsApiKey");
			string androidApiKeyName = properties.GetPropertyValue<string>("idAndroidMapsApi");
			string androidAPIKey = properties.GetPropertyValue<string>("AndroidYoutubeAPIKey");

			// Either platform is enough: Apple with MAPS_GOOGLE and a key, or Android with
			// MAPS_GOOGLE_V2 and a key.
			if ((appleAPIKeyname == "MAPS_GOOGLE" && !string.IsNullOrEmpty(appleMapsApiKey)) || (androidApiKeyName == "MAPS_GOOGLE_V2" && !string.IsNullOrEmpty(androidAPIKey)))
			{
				// This cast assumes the bag is a PropertyManager. Any other bag throws.
				KBModel kbModel = ConverterHelper.GetModelFromObject(((PropertyManager)properties).Owner);
				// Procedures are looked up in the design model, not the current model.
				kbModel = kbModel.GetDesignModel();
				EntityKey key = kbModel.Objects.GetKey(ObjClass.Procedure, new QualifiedName("General.Services.DirectionsServiceRequest"));
				if (key != null)
					value = new KBObjectReference(key); 
				else
				{
					// The qualified name under General.Services is tried first, then the bare
					// name.
					key = kbModel.Objects.GetKey(ObjClass.Procedure, new QualifiedName("DirectionsServiceRequest"));
					if (key != null)
						value = new KBObjectReference(key);
				}
			}

			// The result is always true, so None is a real default. The valid resolver then
			// rejects it.
			return true;
		}

		/// <summary>
		/// Gets the dependencies for this resolver as an array of property names in the same context (the
		/// context of resolver instance registration).
		/// </summary>
		/// <returns></returns>
		public string[] GetDependencies()
		{
			return null;
		}

	}

}
