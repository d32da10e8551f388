using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Collections;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	/// <summary>
	/// This class is the default resolver of the property ExoGenTypeDefault property of an ExternalObjectItem.
	/// </summary>
	public class ExoGenTypeDefaultDefaultResolver : IDefaultResolver
	{
		private static string[] s_Dependecies = new string[] { "ExoValidTypes" };

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			//Get the parent because properties is an object built for the default value editor.
			PropertiesObject propOwner = PropertiesObject.GetFrom(properties);
			// Without an owning object there is nothing to convert against, so no default is
			// given.
			if (propOwner != null)
			{
				string validTypes = properties.GetPropertyValue<string>("ExoValidTypes");
				// An empty list of valid types defaults to numeric.
				if (string.IsNullOrEmpty(validTypes))
				{
					value = ExoItemElderenType.Create(propOwner, eDBType.NUMERIC);
					return true;
				}
				else
				{
					PropertyDescriptor descriptor = propOwner.GetPropertyDescriptor("ExoGenTypeDefault");
					TypeDescriptorContext context = new TypeDescriptorContext(descriptor, propOwner);
					// The list is comma separated, and the first entry the converter accepts wins;
					// for example "date,numeric" yields Date.
					IEnumerable<string> typesCollection = validTypes.Split(',');
					//convert text date type to the system DateType. For example, date --> Date. For UT.
					foreach (string validType in typesCollection)
					{
						value = descriptor.Converter.ConvertFrom(context, CultureInfo.InvariantCulture, validType);
						if (value != null)
							return true;
					}
				}
			}

			// Reached when no entry converts, so no default is returned.
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return s_Dependecies;
		}
	}
}
