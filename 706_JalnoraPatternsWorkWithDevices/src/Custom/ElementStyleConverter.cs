using System;

using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	/// <summary>
	/// The pattern's ElementStyle converter: the common converter's text for non-web layouts
	/// ("12dip", "50%", "pd") and CSS text for web ones ("12px", "50%", none for a platform
	/// default).
	/// </summary>
	public class ElementStyleConverter : ElementStyleCommonConverter
	{
		public static string ElementStyleToString(ElementStyle element, bool notWeb)
		{
			if (notWeb)
				return ElementStyleToString(element);
			if (element == null || element.Unit == ElementStyleUnit.PlatformDefault)
				return null;
			return ElementStyleToString(element).Replace("dip", "px");
		}
	}
}
