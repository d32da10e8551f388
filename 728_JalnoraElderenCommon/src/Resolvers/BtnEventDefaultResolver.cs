/*
 * Derives a button's Event from its Caption. The caption text is converted to an event reference
 * and kept only if it matches, ignoring case, one of the standard values offered by the Event
 * property's converter.
 */
using System.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class BtnEventDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// This static flag is shared by all instances and blocks reentry while Caption is read.
		/// Caption's default comes from CaptionExpression, whose default reads Event, which would
		/// lead back here.
		/// </summary>
		static bool suspendResolver = false;

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			return GetEventFromCaption(properties, "Caption", "Event", out value); 
		}

		public static bool GetEventFromCaption(IPropertyBag properties, string captionPropertyName, string onClickEventPropertyName, out object value)
		{
			if (properties.IsPropertyDefault(captionPropertyName) || suspendResolver)
			{
				value = null;
				return false;
			}
			suspendResolver = true;
			object refValue = properties.GetPropertyValue(captionPropertyName);
			suspendResolver = false;

			var pManager = properties as PropertyManager;
			if (pManager != null && refValue != null)
			{
				value = new GxEventReferenceConverter().ConvertFromString(refValue.ToString());
				var vPropDesc = (PropertyDescriptor)pManager.GetPropertyDescriptor(onClickEventPropertyName);
				var context = new TypeDescriptorContext(vPropDesc, pManager.Owner);
				foreach (object cValue in vPropDesc.Converter.GetStandardValues(context))
				{
					if (cValue.ToString().ToLower() == value.ToString().ToLower())
						return true;
				}
			}

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return new string[] { "Caption" };
		}
	}
}
