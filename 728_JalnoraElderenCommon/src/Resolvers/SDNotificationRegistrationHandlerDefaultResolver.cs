using Jalnora.Architecture.Common.Converters;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// This class represents <see cref="Jalnora.Common.Properties.IDefaultResolver">IDefaultResolver</see> for the property "GD_REGISTRATION_HANDLER" in SmartDevices Device part. 
	/// Default value is "General.Services.NotificationsRegistrationHandler".
	/// </summary>
	public class SDNotificationRegistrationHandlerDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Gets the value of the Registration Handler property
		/// </summary>
		/// <param name="properties">The properties of the current part</param>
		/// <param name="value">The default value of the Registration Handler property</param>
		/// <returns>True or false depending if the default value is set</returns>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = KBObjectReference.None;

			if (properties.GetPropertyValue<bool>("EnableNotifications"))
			{
				// This cast assumes the bag is a PropertyManager. Any other bag throws.
				KBModel kbModel = ConverterHelper.GetModelFromObject(((PropertyManager)properties).Owner);
				kbModel = kbModel.GetDesignModel();
				// The name under General.Services is preferred, then the bare name. If neither
				// exists the value stays None.
				EntityKey key = kbModel.Objects.GetKey(ObjClass.Procedure, new QualifiedName("General.Services.NotificationsRegistrationHandler"));
				if (key != null)
					value = new KBObjectReference(key);
				else
				{
					key = kbModel.Objects.GetKey(ObjClass.Procedure, new QualifiedName("NotificationsRegistrationHandler"));
					if (key != null)
						value = new KBObjectReference(key);
				}
			}

			// The result is always true. With notifications off, None is the intended default.
			return true;
		}

		/// <summary>
		/// Gets the dependencies for this resolver as an array of property names in the same context (the
		/// context of resolver instance registration).
		/// </summary>
		/// <returns></returns>
		public string[] GetDependencies()
		{
			return new string[] { "EnableNotifications" };
		}

	}
}
