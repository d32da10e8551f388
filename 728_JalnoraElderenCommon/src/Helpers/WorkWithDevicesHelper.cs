/*
 * Classifies a label position string. Top, Bottom and Float count as top labels, while Left, Right
 * and None do not; any other value, including null or different casing, throws ArgumentException.
 */
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using System;

namespace Jalnora.Elderen.Common.Helpers
{
	public class WorkWithDevicesHelper
	{
		public static bool IsTopLabel(string labelPosition)
		{
			switch (labelPosition)
			{
				case "Top":
				case "Bottom":
				case "Float":
					return true;

				case "Left":
				case "Right":
				case "None":
					return false;

				default:
					throw new ArgumentException("Invalid value for Label Position " + labelPosition);
			}
		}
	}
}
