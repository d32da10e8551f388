using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// This class represents <see cref="Jalnora.Common.Properties.IValidResolver">IValidResolver</see> for the property "GD_REGISTRATION_HANDLER" in SmartDevices Device part.
	/// </summary>
	public class SDNotificationRegistrationHandlerValidResolver : IValidResolver
	{
		/// <summary>
		/// Determines if the specified value is valid for the property.
		/// </summary>
		/// <param name="propertyBag">The property bag containing the property.</param>
		/// <param name="value">The value to examine.</param>
		/// <returns>True or false based on whether or not the object reference is valid</returns>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			KBObjectReference objRef = value as KBObjectReference;
			// None is accepted only while notifications are off. A null or non-reference value is
			// always invalid.
			return objRef != null && (!(propertyBag.GetPropertyValue<bool>("EnableNotifications")) || !KBObjectReference.IsNone(objRef));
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
