/*
 * Copies a default from the environment's target model, using a property name chosen by each
 * subclass. The value is accepted only when the owner's property manager has a descriptor for that
 * name and the descriptor calls the value valid. Otherwise the resolver fails with null. Three
 * subclasses bind it to WEB_SECURITY_LEVEL, HTTP_PROTOCOL and USE_ENCRYPTION.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using System.Diagnostics.CodeAnalysis;

namespace Jalnora.Elderen.Common.Resolvers
{
	public abstract class FromEnvironmentDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			var pm = properties as PropertyManager;
			if (pm != null)
			{
				var obj = pm.Owner as Architecture.Common.Objects.KBObject;
				if (obj != null)
				{
					// Without a target model there is nothing to inherit, and the resolver fails.
					var targetModel = obj.Model.Environment.TargetModel;
					if (targetModel != null)
					{
						value = targetModel.GetPropertyValue(PropertyName);

						// The descriptor is looked up on the local property manager, so the
						// inherited value must be valid for this object's own definition of the
						// property.
						var descriptor = pm.GetPropertyDescriptor(PropertyName);

						if (descriptor != null
							&& descriptor.IsValidValue(value))
						{
							return true;
						}
					}
				}
			}
			// Also reached when validation fails, so value is reset to null even though it was
			// assigned above.
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Names the property both read from the target model and validated locally; subclasses
		/// only supply this string.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		protected abstract string PropertyName { get; }
	}

	public class FromEnvironmentDefaultResolver_WebSecurityLevel : FromEnvironmentDefaultResolver
	{
		protected override string PropertyName
		{
			get { return "WEB_SECURITY_LEVEL"; }
		}
	}

	public class FromEnvironmentDefaultResolver_ProtocolSpecification : FromEnvironmentDefaultResolver
	{
		protected override string PropertyName
		{
			get { return "HTTP_PROTOCOL"; }
		}
	}

	public class FromEnvironmentDefaultResolver_EncryptUrlParameters : FromEnvironmentDefaultResolver
	{
		protected override string PropertyName
		{
			get { return "USE_ENCRYPTION"; }
		}
	}

}
